/*
 * Chooses a signature reader by extension. ".pdf" gets an iTextSharp-based reader, and anything
 * else gets a null object whose methods return null and false, so callers need no type checks. The
 * path-based factories throw FileNotFoundException for a missing file; the stream factory does no
 * such check.
 */
using System.IO;

namespace Cydebex.Siscam.Texto
{
    public abstract class AssinaturaDocumento
    {
        public static AssinaturaDocumento Carregar(string arquivo)
        {
            DispararExcessaoCasoArquivoNaoExista(arquivo);

            // The extension is lowercased here, so ".PDF" also matches; the next overload lowercases
            // extensao the same way.
            return (Path.GetExtension(arquivo) + string.Empty).ToLower() == ".pdf" ? (AssinaturaDocumento) new AssinaturaDocumentoPdf(arquivo) : new AssinaturaDocumentoNula();
        }

        public static AssinaturaDocumento Carregar(string arquivo, string extensao)
        {
            DispararExcessaoCasoArquivoNaoExista(arquivo);

            return (extensao + string.Empty).ToLower() == ".pdf" ? (AssinaturaDocumento) new AssinaturaDocumentoPdf(arquivo) : new AssinaturaDocumentoNula();
        }

        public static AssinaturaDocumento Carregar(Stream stream, string extensao)
        {
            // A null extensao becomes an empty string and yields the null object.
            return (extensao + string.Empty).ToLower() == ".pdf" ? (AssinaturaDocumento) new AssinaturaDocumentoPdf(stream) : new AssinaturaDocumentoNula();
        }

        private static void DispararExcessaoCasoArquivoNaoExista(string arquivo)
        {
            if (!File.Exists(arquivo))
                throw new FileNotFoundException();
        }

        /// <summary>
        /// Without a field name, reads the key field the signing step writes.
        /// </summary>
        public abstract string ExtrairChave(string campo = "Cydebex.Siscam.ChaveArquivo");
        public abstract bool FoiAssinado();
    }

    public class AssinaturaDocumentoNula : AssinaturaDocumento, System.IDisposable
    {
        public override string ExtrairChave(string campo)
        {
            return null;
        }

        public override bool FoiAssinado()
        {
            return false;
        }

        public void Dispose()
        {
        }
    }

    public class AssinaturaDocumentoPdf : AssinaturaDocumento, System.IDisposable
    {
        private readonly iTextSharp.text.pdf.PdfReader _pdfReader;

        public AssinaturaDocumentoPdf(string arquivo)
        {
            _pdfReader = new iTextSharp.text.pdf.PdfReader(arquivo);
        }

        public AssinaturaDocumentoPdf(Stream stream)
        {
            _pdfReader = new iTextSharp.text.pdf.PdfReader(stream);
        }

        public override bool FoiAssinado()
        {
            // True as soon as the PDF holds at least one signature revision.
            return _pdfReader.AcroFields.TotalRevisions > 0;
        }

        public override string ExtrairChave(string campo)
        {
            // Reads the form field's value, then closes the reader before returning it.
            var valor = _pdfReader.AcroFields.GetField(campo);

            _pdfReader.Close();

            return valor;
        }

        public void Dispose()
        {
            _pdfReader.Close();
        }
    }
}
