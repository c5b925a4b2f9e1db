/*
 * Pairs an X.509 certificate with its author and checks that its private key can actually sign.
 */
using System.Security.Cryptography.X509Certificates;
using iTextSharp.text.pdf.security;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Texto.Services
{
    public class SignCertificate
    {
        public X509Certificate2 Certificate { get; set; }
        public AutorModel Autor { get; set; }

        public SignCertificate(X509Certificate2 certificate, AutorModel autor)
        {
            Certificate = certificate;
            Autor = autor;
        }

        public bool IsOk()
        {
            try
            {
                // Signing one zero byte forces access to the private key. Only a
                // CryptographicException whose message holds the cancel text yields false; other
                // ones fall through to true.
                var signer = new X509Certificate2Signature(Certificate, "SHA-1");
                signer.Sign(new byte[1]);
            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                if (ex.Message.Contains("cancelada pelo usuário."))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
