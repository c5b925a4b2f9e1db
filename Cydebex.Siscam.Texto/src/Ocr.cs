/*
 * Makes scanned pages searchable: Ocr pipes an image to tesseract and loads its hOCR output,
 * ToOcrLines turns line and word spans into OcrLine and OcrWord boxes scaled by a factor, and
 * ApplyHocr draws every word as invisible text on a PDF content byte, using HocrSettings for
 * offset, page height and font. OcrRenderListener is fed by an iTextSharp page parse, and its
 * ShouldRecognize tells whether a page has images with no text layer over them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using iTextSharp.awt.geom;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;

namespace Cydebex.Siscam.Texto
{
    public abstract class OcrClass
    {
        public float X0 { get; set; }
        public float Y0 { get; set; }
        public float X1 { get; set; }
        public float Y1 { get; set; }

        public float Width
        {
            get { return X1 - X0; }
        }

        public float Height
        {
            get { return Y1 - Y0; }
        }

        /// <summary>
        /// Reads the hOCR title, which must contain bbox followed by four unsigned integers and a
        /// semicolon, or ArgumentException is thrown. Example: "bbox 10 20 110 60; x_wconf 90" with
        /// factor 0.5 gives X0 5, Y0 10, X1 55 and Y1 30, so Width is 50 and Height is 20.
        /// </summary>
        protected OcrClass(string title, float factor)
        {
            var match = Regex.Match(title, @"bbox\s+(?<x0>\d+)\s+(?<y0>\d+)\s+(?<x1>\d+)\s+(?<y1>\d+);");
            if (!match.Success)
            {
                throw new ArgumentException();
            }
            X0 = float.Parse(match.Groups["x0"].Value)*factor;
            Y0 = float.Parse(match.Groups["y0"].Value)*factor;
            X1 = float.Parse(match.Groups["x1"].Value)*factor;
            Y1 = float.Parse(match.Groups["y1"].Value)*factor;
        }
    }

    public class OcrWord : OcrClass
    {
        public string Text { get; set; }

        public OcrWord(string title, float factor, string text)
            : base(title, factor)
        {
            Text = text;
        }
    }

    public class OcrLine : OcrClass
    {
        public List<OcrWord> Words { get; set; }

        /// <summary>
        /// Average throws on an empty list; ToOcrLines only builds lines that have at least one
        /// word.
        /// </summary>
        public float WordsAverageY0
        {
            get { return Words.Select(s => s.Y0).Average(); }
        }

        public float WordsAverageHeight
        {
            get { return Words.Select(s => s.Height).Average(); }
        }

        public OcrLine(string title, float factor, List<OcrWord> words) : base(title, factor)
        {
            Words = words;
        }
    }

    public static class OcrExtensions
    {
        /// <summary>
        /// Finds the font size at which the rendered text width first reaches the word box width,
        /// trying sizes in 0.5 steps from 0, and returns the last size measured. Example: if the
        /// text is 4 points wide per unit of size and the box is 30 wide, size 7.5 gives 30, so 7.5
        /// is returned.
        /// </summary>
        public static float GetHeightPoint(this BaseFont font, OcrWord word)
        {
            float w = 0;
            float size = 0;
            while (w < word.Width)
            {
                w = font.GetWidthPoint(word.Text, size);
                if (size > 0 && w <= 0)
                {
                    break;
                }
                size += 0.5f;
            }
            return size - 0.5f;
        }

        public static List<OcrLine> ToOcrLines(this XmlDocument document, float factor)
        {
            var ocrLines = new List<OcrLine>();

            var xmlnsManager = new XmlNamespaceManager(document.NameTable);
            // hOCR from tesseract is XHTML, so the XPath needs the XHTML namespace bound to a
            // prefix to match any element.
            xmlnsManager.AddNamespace("html", @"http://www.w3.org/1999/xhtml");

            var elements = document.SelectNodes(
                "//html:span[@class='ocr_line' or @class='ocr_header' or @class='ocr_footer' or @class='ocr_caption']",
                xmlnsManager);
            if (elements == null)
            {
                return ocrLines;
            }

            foreach (XmlNode element in elements)
            {
                var ocrLine = new List<OcrWord>();
                var words = element.SelectNodes("./html:span[@class='ocrx_word' or @class='ocr_word']", xmlnsManager);
                if (words != null)
                    foreach (XmlNode word in words)
                    {
                        ocrLine.Add(new OcrWord(word.Attributes?["title"].Value, factor, word.InnerText));
                    }

                // Lines without recognized words are dropped, which keeps the averages in OcrLine
                // defined.
                if (ocrLine.Any())
                {
                    ocrLines.Add(new OcrLine(element.Attributes?["title"].Value, factor, ocrLine));
                }
            }
            return ocrLines;
        }

        public static XmlDocument Ocr(this Image image, string lang)
        {
            var process = Process.Start(new ProcessStartInfo
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                CreateNoWindow = true,
                UseShellExecute = false,
                Arguments = "stdin stdout -l " + lang + " hocr",
                FileName = "tesseract",
                WorkingDirectory = Directory.GetCurrentDirectory()
            });
            if (process == null)
            {
                throw new NullReferenceException("Falha ao criar processo");
            }
            // Disposing the input stream closes tesseract's stdin and ends the image data; this
            // has to happen before the output is read, because tesseract keeps waiting for input
            // until then.
            using (var inputStream = process.StandardInput.BaseStream)
            {
                using (var memoryStream = new MemoryStream())
                {
                    image.Save(memoryStream, ImageFormat.Bmp);
                    memoryStream.Position = 0;
                    memoryStream.CopyTo(inputStream);
                }
            }
            // A null XmlResolver stops the loader from fetching external resources such as the DTD
            // in the XHTML doctype, and PreserveWhitespace keeps the word text nodes as written.
            var hocr = new XmlDocument
            {
                PreserveWhitespace = true,
                XmlResolver = null
            };
            using (var htmlStream = process.StandardOutput.BaseStream)
            {
                hocr.Load(htmlStream);
            }
            process.WaitForExit();
            process.Dispose();
            return hocr;
        }

        public static void ApplyHocr(this PdfContentByte directContent, List<OcrLine> lines, HocrSettings settings)
        {
            // SaveState and RestoreState bracket the translation and the invisible rendering mode,
            // so content drawn afterwards is unaffected.
            directContent.SaveState();
            var transform = new AffineTransform();
            transform.Translate(settings.OffsetX, -settings.OffsetY);
            directContent.ConcatCTM(transform);
            directContent.SetTextRenderingMode(PdfContentByte.TEXT_RENDER_MODE_INVISIBLE);
            foreach (var line in lines)
            {
                // hOCR measures Y downward from the top and PDF measures it upward from the
                // bottom, so the line's average word top plus its average height is subtracted
                // from the page height. Example: PageHeight 800, average Y0 100 and average height
                // 20 place every word of the line at y 680.
                var lineOffsetY = settings.PageHeight - line.WordsAverageY0 - line.WordsAverageHeight;
                foreach (var word in line.Words)
                {
                    // Each word gets its own text object with a size fitted to its box width, and
                    // it starts at its own X0 on the line's shared Y position.
                    directContent.BeginText();
                    directContent.SetFontAndSize(settings.Font, settings.Font.GetHeightPoint(word));
                    directContent.MoveText(word.X0, lineOffsetY);
                    directContent.ShowText(word.Text);
                    directContent.EndText();
                }
            }
            directContent.RestoreState();
        }
    }

    public class HocrSettings
    {
        public float OffsetX { get; set; }
        public float OffsetY { get; set; }
        public BaseFont Font { get; set; }
        public float PageHeight { get; set; }

        public HocrSettings()
        {
            Font = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
        }
    }

    public class OcrRenderListener : IRenderListener
    {
        public List<ImageRenderInfo> Images { get; } = new List<ImageRenderInfo>();
        public List<TextRenderInfo> Texts { get; } = new List<TextRenderInfo>();

        public void BeginTextBlock()
        {
        }

        public void EndTextBlock()
        {
        }

        public void RenderImage(ImageRenderInfo renderInfo)
        {
            Images.Add(renderInfo);
        }

        public void RenderText(TextRenderInfo renderInfo)
        {
            Texts.Add(renderInfo);
        }

        /// <summary>
        /// Takes the start point of the text's descent line and tests whether it lies in the
        /// rectangle given by the image matrix translation (I31, I32) and scale (I11, I22).
        /// Example: an image 600 by 800 at origin 0,0 contains a point at 100,200.
        /// </summary>
        private bool HitTest(TextRenderInfo textRenderInfo, ImageRenderInfo imageRenderInfo)
        {
            var baseLocation = textRenderInfo.GetDescentLine().GetStartPoint();
            float x = baseLocation[0];
            float y = baseLocation[1];

            var matrix = imageRenderInfo.GetImageCTM();
            float originX = matrix[Matrix.I31];
            float originY = matrix[Matrix.I32];
            float width = matrix[Matrix.I11];
            float height = matrix[Matrix.I22];

            return x >= originX && x <= originX + width && y >= originY && y <= originY + height;
        }

        /// <summary>
        /// Recognition is refused when Extensoes.None holds for the images, when any text is drawn
        /// invisibly, or when any text begins inside an image; visible text lying outside every
        /// image does not prevent recognition.
        /// </summary>
        public bool ShouldRecognize()
        {
            if (Extensoes.None(Images))
            {
                return false;
            }

            foreach (var textRenderInfo in Texts)
            {
                if (textRenderInfo.GetTextRenderMode() == PdfContentByte.TEXT_RENDER_MODE_INVISIBLE)
                {
                    return false;
                }

                if (Images.Any(imageRenderInfo => HitTest(textRenderInfo, imageRenderInfo)))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
