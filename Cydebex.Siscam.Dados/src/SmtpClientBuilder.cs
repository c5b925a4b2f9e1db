/*
 * Builds SMTP clients from Configuracao2, and sender addresses from its configured SMTP user. Each
 * client it builds disposes itself and its message once an asynchronous send completes.
 */
using System.Net.Mail;

namespace Cydebex.Siscam.Dados
{
    public class SmtpClientBuilder : ISmtpClientBuilder
    {
        private readonly Configuracao2 _configuracao2;

        public SmtpClientBuilder(Configuracao2 configuracao2)
        {
            _configuracao2 = configuracao2;
        }

        public SmtpClient Construir()
        {
            var smtpClient = _configuracao2.ClienteSmtp();
            // Runs after SendAsync finishes. The message is disposed only when it was passed to
            // SendAsync as the user token.
            smtpClient.SendCompleted += (s, e) =>
            {
                SmtpClient sender = (SmtpClient)s;
                MailMessage mensagem = (MailMessage) e.UserState;

                sender?.Dispose();

                mensagem?.Dispose();
            };
            return smtpClient;
        }


        /// <summary>
        /// The address is always the configured SMTP user; only the display name varies per call.
        /// </summary>
        public MailAddress From(string name)
        {
            return new MailAddress(_configuracao2.SmtpUsuario, name);
        }
    }
}
