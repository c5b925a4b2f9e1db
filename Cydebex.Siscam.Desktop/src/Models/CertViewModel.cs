/*
 * One entry of the signing-certificate list: either a certificate file stored on an author, which
 * needs its password to be opened, or a certificate of the user's store, ready to use. Tag holds
 * the file or the store certificate; the dialog's LoadCert handler turns the entry and the typed
 * password into a SignCertificate.
 */
using System.Security.Cryptography.X509Certificates;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Texto.Services;

namespace Cydebex.Siscam.Desktop.Models
{
    public delegate SignCertificate CertDialogLoadEventHandler(CertViewModel cert, string password);

    public class CertViewModel
    {
        public CertViewModel(ArquivoAutorModel arquivo)
        {
            Tag = arquivo;
            Autor = arquivo.Autor;
            SimpleName = string.IsNullOrEmpty(arquivo.Descricao) ? arquivo.Nome : arquivo.Descricao;
            SerialNumber = arquivo.Id.ToString();
            PasswordRequired = true;
        }

        public CertViewModel(X509Certificate2 certificado, AutorModel autor)
        {
            Tag = certificado;
            Autor = autor;
            SimpleName = certificado.GetNameInfo(X509NameType.SimpleName, false);
            SerialNumber = certificado.SerialNumber;
            PasswordRequired = false;
        }

        public object Tag { get; private set; }

        public AutorModel Autor { get; private set; }

        public string SimpleName { get; private set; }

        public string SerialNumber { get; private set; }

        public bool PasswordRequired { get; private set; }
    }
}
