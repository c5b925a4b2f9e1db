/*
 * Creates an SmtpClient, and a From MailAddress built from a given name.
 */
namespace Cydebex.Siscam.Dados
{
    using System.Net.Mail;

    public interface ISmtpClientBuilder
    {
        SmtpClient Construir();
        MailAddress From(string name);
    }
}
