/*
 * A file type as a MIME type and its dotted extension, such as application/pdf and .pdf. Built by
 * ArquivoService.LerTipoMime from a file's leading bytes, or from the extension alone.
 */
using System.Web;

namespace Cydebex
{
    public class TipoMime
    {
        public string Mime { get; private set; }

        public string Extensao { get; private set; }

        public TipoMime(string mime, string extensao)
        {
            Mime = mime;
            Extensao = extensao;
        }

        /// <summary>
        /// The MIME type comes from the extension: ".pdf" gives application/pdf.
        /// </summary>
        public TipoMime(string extensao)
            : this(PelaExtensao(extensao), extensao)
        {
        }

        /// <summary>
        /// Unknown or empty extensions give application/octet-stream.
        /// </summary>
        public static string PelaExtensao(string extensao)
        {
            return MimeMapping.GetMimeMapping("arquivo" + extensao);
        }

        public override string ToString()
        {
            return Mime;
        }
    }
}
