/*
 * Sends workflow notification e-mails whose HTML body is a stored template that the formatter
 * fills with the notification's data before the base class sends it.
 */
using System.Linq;
using System.Net.Mail;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos
{
	public class FluxoNotificacaoEmailService : EmailService
	{
		private readonly IFormatador<FluxoNotificacaoModel> _formatador;
		private readonly IRepositorio<ConfiguracaoModel> _configuracaoRepositorio;

		public FluxoNotificacaoEmailService(ISmtpClientBuilder smtpClientBuilder,
			IFormatador<FluxoNotificacaoModel> formatador,
			IRepositorio<ConfiguracaoModel> configuracaoRepositorio) : base(smtpClientBuilder)
		{
			_formatador = formatador;
			_configuracaoRepositorio = configuracaoRepositorio;
		}

		public void Enviar(MailMessage message, FluxoNotificacaoModel fluxo)
		{
			message.IsBodyHtml = true;
			message.Body = _formatador.Formatar(Mensagem, fluxo);

			base.Enviar(message);
		}

		public string Mensagem
		{
			get
			{
				// The template is split over configuration rows whose keys start with
				// "DiversosTramitacaoCorpoEmail", and their values are joined in Id order. Rows Id
				// 4 "<p>A" and Id 5 "B</p>" yield "<p>AB</p>". The template is read again on every
				// send.
				return string.Join(string.Empty, _configuracaoRepositorio.Consultar(w => w.Chave.StartsWith("DiversosTramitacaoCorpoEmail")).OrderBy(ob => ob.Id).Select(s => s.Valor));
			}
		}
	}
}
