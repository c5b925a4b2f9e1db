/*
 * Base before-sign step, run on the open stamper just before the signature is written. It sets a
 * signing date taken from network time on the appearance. On a file's first signature it also
 * adds a hidden read-only field that holds the file key. Subclasses call it first and then build the visible block, using the helpers to fill
 * in the certificate owner's name and the date, time and key placeholders.
 */
using System;
using iTextSharp.awt.geom;
using iTextSharp.text;
using iTextSharp.text.pdf;

using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Texto.Models.Variaveis;


namespace Cydebex.Siscam.Texto.Services
{
    public  abstract class SignServiceBeforeSign {
        /// <summary>
        /// Método que configura a assinatura e inclui a chave do arquivo no documento a ser assinado
        /// </summary>
        /// <param name="configuracao2">Configurações para o sistema</param>
        /// <param name="stamper">Instância do arquivo carregado em memória</param>
        /// <param name="assinaturaTexto">Texto do resultado da assinatura</param>
        /// <param name="cert">Certificado digitial a ser aplicado</param>
        /// <param name="chave">Chave única do arquivo</param>
        public virtual void Process(            
            Configuracao2 configuracao2,
            PdfStamper stamper,
            SignCertificate cert,
            string assinaturaTexto,
            string chave
        ) {
            //
            // - capturar a data correta
            // 
            var signDate = configuracao2.GetNetworkTime();
            //
            // - configurar a assinatura
            //
            var appearance = stamper.SignatureAppearance;
            appearance.Reason = string.Empty;
            appearance.Location = string.Empty;
            appearance.SignDate = signDate;
            //
            // - a chave só é incluída na primeira assinatura
            //
            if (stamper.AcroFields.TotalRevisions > 0) return;
            //
            // - incluir a chave de identificação como campo invisível na página
            //
            var chaveField = PdfFormField.CreateTextField(
                stamper.Writer,
                false,
                false,
                chave.Length
            );                
            // A zero-size widget on page 1 keeps the key out of sight; SignService reads the key
            // back by this field name, so later signatures reuse it.
            chaveField.SetWidget(
                new Rectangle(0, 0, 0, 0),
                PdfAnnotation.HighlightNone
            );
            chaveField.SetFieldFlags(
                PdfFormField.FF_READ_ONLY
            );
            chaveField.Flags = PdfAnnotation.FLAGS_LOCKED;
            chaveField.FieldName = "Cydebex.Siscam.ChaveArquivo";
            chaveField.ValueAsString = chave;
            stamper.AddAnnotation(chaveField, 1);
        }

        /// <summary>
        /// Returns the text after CN= up to the next comma, or up to a colon when
        /// comNumeroIdentificador is false, falling back to the comma and then to the end of the
        /// subject. Example: CN=NOME:123,O=X gives NOME:123, or NOME without the identifier.
        /// </summary>
        protected string ObtemNomeDonoCertificado(
            System.Security.Cryptography.X509Certificates.X509Certificate2 cert,
            bool comNumeroIdentificador = true
        ) {
            var posicao = cert.Subject.IndexOf("CN=", StringComparison.CurrentCulture);
            var posicaoFim = cert.Subject.IndexOf(comNumeroIdentificador ? "," : ":", posicao, StringComparison.CurrentCulture);
            if (posicaoFim < 0) posicaoFim = cert.Subject.IndexOf(",", posicao, StringComparison.CurrentCulture);
            return posicaoFim > 0 ? cert.Subject.Substring(posicao + 3, posicaoFim - posicao - 3) : cert.Subject.Substring(posicao + 3);
        }

        protected string SubstituirAssinaturaTexto(
            string assinaturaTexto,
            string chave,
            DateTime signDate
        ) {
            // None of the four placeholders contains another, so the order of replacement does not
            // matter; the key is split into pieces joined by hyphens, as in Prepare.
            return assinaturaTexto
                .Replace(
                    "$DATAASSINATURA$", 
                    $"{signDate:dd/MM/yyyy}"
                )
                .Replace(
                    "$HORAASSINATURA$", 
                    $"{signDate:HH:mm:ss}"
                )
                .Replace(
                    "$DATAHORAASSINATURA$", 
                    $"{signDate:dd/MM/yyyy HH:mm:ss}"
                )
                .Replace(
                    "$CHAVEARQUIVO$",
                    string.Join(
                        "-",
                        chave.Split(4)
                    )
                )
            ;
        }
    }
}
