/*
 * Extension helpers used for stamping and signing. Two iTextSharp helpers fit an imported page or
 * an image onto a target page, scaling down but never up and centring the result. MontarCarimbo
 * builds a document's stamp text from configuration, protocol and process data and the current
 * user. TryValidate turns a signing certificate's expiry into a warning message.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using iTextSharp.text;
using iTextSharp.text.pdf;

using Org.BouncyCastle.X509;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

using Math = System.Math;

#endregion

namespace Cydebex.Siscam.Texto
{
    public static class Extensions
    {
        #region iTextSharp

        /// <summary>
        /// The scale is the smaller of the two ratios, capped at 1, and the offsets centre the
        /// scaled page. A 1190x842 page on a 595x842 target gives ratios 0.5 and 1, so scale 0.5,
        /// drawn at 595x421 from (0, 210.5).
        /// </summary>
        public static void AddTemplate(this PdfContentByte cb, PdfImportedPage page, Rectangle pageSize)
        {
            var width = (pageSize.Width / page.Width);
            var height = (pageSize.Height / page.Height);

            var scale = Math.Min(width, height);

            if (scale > 1) scale = 1;

            var hSize = (pageSize.Width - (page.Width * scale)) / 2;
            var vSize = (pageSize.Height - (page.Height * scale)) / 2;

            cb.AddTemplate(page, scale, 0, 0, scale, hSize, vSize);
        }

        /// <summary>
        /// Uses the same fit-and-centre rule on the document's page size; an image smaller than the
        /// page keeps its size and is only centred.
        /// </summary>
        public static void AddImage(this Document doc, Image image)
        {
            float width = (doc.PageSize.Width / image.Width);
            float height = (doc.PageSize.Height / image.Height);

            var scale = Math.Min(width, height);

            if (scale > 1) scale = 1;

            image.ScalePercent(scale * 100);

            float hSize = (doc.PageSize.Width - (image.Width * scale)) / 2;
            float vSize = (doc.PageSize.Height - (image.Height * scale)) / 2;

            image.SetAbsolutePosition(hSize, vSize);

            doc.Add(image);
        }
        #endregion

        /// <summary>
        /// Returns the stamp text, or null when there is nothing to stamp. A configured template
        /// takes precedence; otherwise a fixed layout is built from non-empty parts joined by " -
        /// ".
        /// </summary>
        public static String MontarCarimbo(this Configuracao2 configuracao2, DocumentoModel documento, UsuarioModel usuario)
        {
            if (configuracao2.TemDiversosTextoCarimbo())
            {
                var documentoModel = new Cydebex.Siscam.Texto.Models.Variaveis.DocumentoModel(documento);
                var textoCarimbo = (DocumentoTexto.TrocarVariavies(configuracao2.DiversosTextoCarimbo, documentoModel, true)
                    .Replace("$USUARIONOME$", usuario.Nome)
                    .Replace("$MAI_USUARIONOME$", usuario.Nome.ToUpper())
                    .Replace("$MIN_USUARIONOME$", usuario.Nome.ToLower())
                    .Replace("$USUARIOLOGIN$", usuario.Login)
                    .Replace("$MAI_USUARIOLOGIN$", usuario.Login.ToUpper())
                    .Replace("$MIN_USUARIOLOGIN$", usuario.Login.ToLower()));

                // Collapses separator runs left by empty fields, then strips separators at either
                // end: " - PROCESSO 5 -  - " becomes "PROCESSO 5". Each pattern needs whitespace
                // after the mark, so "12/2024" is left alone.
                textoCarimbo = System.Text.RegularExpressions.Regex.Replace(textoCarimbo, @"(\s*\-\s+)+", " - ");
                textoCarimbo = System.Text.RegularExpressions.Regex.Replace(textoCarimbo, @"(\s*\/\s+)+", " / ");
                textoCarimbo = System.Text.RegularExpressions.Regex.Replace(textoCarimbo, @"(\s*\\\s+)+", " \\ ");
                textoCarimbo = System.Text.RegularExpressions.Regex.Replace(textoCarimbo, @"^((\s*[\-\\\/]\s*)+\s*)|((\s*[\-\\\/]\s*)+\s*)$", String.Empty);

                // A stamp that reduces to the user's name alone, compared case-insensitively,
                // yields null.
                if(String.Compare(textoCarimbo, usuario.Nome, StringComparison.CurrentCultureIgnoreCase) == 0) return null;

                return textoCarimbo;
            }
            var conteudo = new List<String>();
            if(!String.IsNullOrEmpty(configuracao2.DiversosTextoAdicionalCarimbo))
            {
                conteudo.Add(configuracao2.DiversosTextoAdicionalCarimbo);
            }

            if (documento.TemProtocolo)
            {
                // The protocol contributes two parts: "PROTOCOLO number/year", and its date and
                // time as dd/MM/yyyy HH:mm.
                conteudo.Add(String.Format("PROTOCOLO {0}/{1}", documento.Protocolo.Numero, documento.Protocolo.Ano));

                conteudo.Add(String.Format("{0} {1}", documento.Protocolo.Data.ToString("dd/MM/yyyy"), documento.Protocolo.Hora.ToString("HH:mm")));
            }

            if (documento.TemProcesso)
            {
                var texto = String.Format("PROCESSO {0}", documento.Processo.Numero);

                // The year is appended only for annual numbering.
                if (documento.TipoDocumento.TipoNumeracaoProcesso.TipoNumeracao == TipoNumeracao.Anual)
                    texto += "/" + documento.Processo.Ano;

                conteudo.Add(texto);
            }

            var carimbo = String.Join(" - ", conteudo);

            // With no extra text, protocol or process, there is no stamp, even if user or author
            // printing is on.
            if (String.IsNullOrEmpty(carimbo))
            {
                return null;
            }
            if (configuracao2.CarimboImprimirUsuario)
            {
                if (!String.IsNullOrEmpty(carimbo))
                    carimbo += " - ";

                carimbo += usuario.Nome.ToUpper();
            }

            // Only the first author is used; UsarApelido picks the nickname over the full name.
            var autor = documento.Autores.FirstOrDefault();

            if (configuracao2.CarimboImprimirAutor && autor != null)
            {
                if (!String.IsNullOrEmpty(carimbo))
                    carimbo += " - ";

                carimbo += autor.UsarApelido
                    ? autor.Autor.Apelido.ToUpper()
                    : autor.Autor.Nome.ToUpper();
            }

            return carimbo;
        }

        /// <summary>
        /// Returns true with a message whenever the user should be warned, not when the certificate
        /// is good. The near-expiry check from Extensoes.EstaProxima with 15 runs first; the
        /// displayed date is NotAfter minus one day.
        /// </summary>
        public static bool TryValidate(this X509Certificate2 cert, out string message)
        {
            var x509Certificate = new X509CertificateParser().ReadCertificate(cert.RawData);

            if (Extensoes.EstaProxima(DateTime.Now, x509Certificate.NotAfter, 15))
            {
                message = "Seu certificado expira em " + x509Certificate.NotAfter.AddDays(-1).ToShortDateString() +
                          "! Por favor, solicite um novo certificado.";
                return true;
            }

            if (!x509Certificate.IsValidNow)
            {
                message = "Certificado expirou em " + x509Certificate.NotAfter.AddDays(-1).ToShortDateString() +
                    "! Deseja assinar mesmo assim?";
                return true;
            }

            message = null;
            return false;
        }
    }
}
