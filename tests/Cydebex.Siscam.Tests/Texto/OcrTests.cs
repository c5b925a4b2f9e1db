/*
 * Draws two lines of text on a bitmap and runs OCR on it in Portuguese. The recognised lines are
 * written as text into a PDF with ApplyHocr, and the test checks that iTextSharp's text extractor
 * finds them.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using Cydebex.Siscam.Texto;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using Xunit;

namespace Cydebex.Siscam.Tests.Texto
{
    public class OcrTests : PastaTemporaria
    {
        [Fact]
        public void Ocr_PaginaDigitalizada_TextoInvisivelNoPdf()
        {
            var pdf = Arquivo("digitalizado.pdf");
            using (var pagina = new Bitmap(1240, 600))
            {
                using (var g = Graphics.FromImage(pagina))
                {
                    g.Clear(Color.White);
                    g.DrawString("CAMARA MUNICIPAL", new Font(FontFamily.GenericSansSerif, 60), Brushes.Black, 60, 100);
                    g.DrawString("Ata da sessão ordinária", new Font(FontFamily.GenericSansSerif, 40), Brushes.Black, 60, 300);
                }

                // The 0.5 factor matches the PDF page below, which is half the bitmap's 1240×600
                // size.
                var linhas = pagina.Ocr("por").ToOcrLines(0.5f);

                using (var documento = new iTextSharp.text.Document(new iTextSharp.text.Rectangle(620, 300)))
                using (var stream = new FileStream(pdf, FileMode.Create))
                {
                    var writer = PdfWriter.GetInstance(documento, stream);
                    documento.Open();
                    // PageHeight must equal the 300-point page height.
                    writer.DirectContent.ApplyHocr(linhas, new HocrSettings { PageHeight = 300 });
                    documento.Close();
                }
            }

            using (var reader = new PdfReader(pdf))
            {
                var texto = PdfTextExtractor.GetTextFromPage(reader, 1, new SimpleTextExtractionStrategy());
                Assert.Contains("CAMARA MUNICIPAL", texto);
                Assert.Contains("sessão ordinária", texto);
            }
        }
    }
}
