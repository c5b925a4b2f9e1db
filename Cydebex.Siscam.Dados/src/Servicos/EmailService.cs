/*
 * Sends mail through an SMTP client requested from the builder on every send, and takes sender
 * addresses from the same builder; both methods are virtual so subclasses can extend them.
 */
using System.Net.Mail;

namespace Cydebex.Siscam.Dados.Servicos
{
	public class EmailService
	{
		private readonly ISmtpClientBuilder _smtpClientBuilder;

		public EmailService(ISmtpClientBuilder smtpClientBuilder)
		{
			_smtpClientBuilder = smtpClientBuilder;
		}

		public virtual MailAddress From(string name)
		{
			return _smtpClientBuilder.From(name);
		}

		public virtual void Enviar(MailMessage message)
		{
			using (var client = _smtpClientBuilder.Construir())
			{
				client.Send(message);
			}
		}
	}
}
