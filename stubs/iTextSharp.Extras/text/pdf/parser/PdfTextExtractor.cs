/*
 * Stand-in for iTextSharp 5's iTextSharp.text.pdf.parser text extraction, which
 * iTextSharp.LGPLv2.Core lacks. The page content is parsed by PdfPig: GetTextFromPage reads the
 * reader's bytes, hands the page's images (RenderImage) and its letters, one text block per
 * show-text operation (BeginTextBlock, RenderText, EndTextBlock), to the strategy, and returns
 * the strategy's text.
 */
using System.Linq;
using System.Runtime.CompilerServices;

namespace iTextSharp.text.pdf.parser
{
    public interface IRenderListener
    {
        void BeginTextBlock();

        void RenderText(TextRenderInfo renderInfo);

        void EndTextBlock();

        void RenderImage(ImageRenderInfo renderInfo);
    }

    public interface ITextExtractionStrategy : IRenderListener
    {
        string GetResultantText();
    }

    public static class PdfTextExtractor
    {
        /// <summary>
        /// The file's bytes, read once per reader, as callers extract page after page.
        /// </summary>
        private static readonly ConditionalWeakTable<PdfReader, byte[]> Conteudos = new ConditionalWeakTable<PdfReader, byte[]>();

        private static byte[] Ler(PdfReader reader)
        {
            var arquivo = reader.SafeFile;
            arquivo.ReOpen();
            var bytes = new byte[arquivo.Length];
            try
            {
                arquivo.ReadFully(bytes);
            }
            finally
            {
                arquivo.Close();
            }
            return bytes;
        }

        public static string GetTextFromPage(PdfReader reader, int pageNumber, ITextExtractionStrategy strategy)
        {
            ProcessContent(reader, pageNumber, strategy);
            return strategy.GetResultantText();
        }

        /// <summary>
        /// Feeds one page (numbered from 1) to the listener.
        /// </summary>
        public static void ProcessContent(PdfReader reader, int pageNumber, IRenderListener listener)
        {
            using (var documento = UglyToad.PdfPig.PdfDocument.Open(Conteudos.GetValue(reader, Ler)))
            {
                var pagina = documento.GetPage(pageNumber);

                foreach (var imagem in pagina.GetImages())
                    listener.RenderImage(new ImageRenderInfo(new Matrix((float)imagem.Bounds.Width, 0, 0, (float)imagem.Bounds.Height, (float)imagem.Bounds.Left, (float)imagem.Bounds.Bottom)));

                foreach (var bloco in pagina.Letters.GroupBy(l => l.TextSequence))
                {
                    listener.BeginTextBlock();
                    foreach (var letra in bloco)
                        listener.RenderText(new TextRenderInfo(letra));
                    listener.EndTextBlock();
                }
            }
        }
    }
}
