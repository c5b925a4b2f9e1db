/*
 * Loads a password-protected certificate from the bytes of a stored author file and wraps it, with
 * the file's Autor, in a SignCertificate. The id overload fetches the record from the repository
 * and delegates.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Texto.Services
{
    public class SignCertificateService
    {
        private readonly IRepositorio<ArquivoAutorModel> _arquivoRepositorio;
        private readonly ArquivoModelService _arquivoModelService;

        public SignCertificateService(IRepositorio<ArquivoAutorModel> arquivoRepositorio, ArquivoModelService arquivoModelService)
        {
            _arquivoRepositorio = arquivoRepositorio;
            _arquivoModelService = arquivoModelService;
        }

        public SignCertificate Load(ArquivoAutorModel certificado, string password)
        {
            var data = _arquivoModelService.ReadAllBytes(certificado);

            try
            {
                return new SignCertificate(new X509Certificate2(data, password), certificado.Autor);
            }
            catch (CryptographicException ex)
            {
                // The platform's wrong-password message is matched exactly after trimming and
                // rethrown with a certificate-specific text, keeping the original as inner
                // exception; any other CryptographicException is rethrown unchanged.
                if (ex.Message.Trim() == "A senha de rede especificada não está correta.")
                {
                    throw new CryptographicException("A senha do certificado não está correta.", ex);
                }

                throw;
            }
        }

        public SignCertificate Load(long certificadoId, string password)
        {
            return this.Load(this._arquivoRepositorio.Carregar(certificadoId), password);
        }
    }
}
