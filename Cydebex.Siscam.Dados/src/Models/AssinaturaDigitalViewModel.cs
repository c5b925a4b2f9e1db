/*
 * Plain carrier for a signature's display details, from signer and issuer to the original file's
 * hash; it is no IEntidade, so the generic repository cannot store it.
 */
using System;

namespace Cydebex.Siscam.Dados.Models
{
    public class AssinaturaDigitalViewModel
    {
        public String Assinante { get; set; }

        public String Localizacao { get; set; }

        public String EmissorCertificado { get; set; }

        public DateTime DataAssinatura { get; set; }

        public String LocalAssinatura { get; set; }

        public String MotivoAssinatura { get; set; }

        public String HashArquivoOriginal { get; set; }

        public String AssinaturaDigital { get; set; }
    }
}
