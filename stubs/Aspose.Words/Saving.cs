/*
 * Replacement for Aspose.Words (not served): save options. Document.Save hands HTML (pictures
 * embedded when ExportImagesAsBase64) and PDF/A-1b to LibreOffice's export filters.
 */
using System.Text;

namespace Aspose.Words
{
    public enum SaveFormat
    {
        Docx,
        Pdf,
        Html
    }
}

namespace Aspose.Words.Saving
{
    public abstract class SaveOptions
    {
        public SaveFormat SaveFormat { get; set; }
    }

    public class HtmlSaveOptions : SaveOptions
    {
        public HtmlSaveOptions()
        {
            SaveFormat = SaveFormat.Html;
            Encoding = Encoding.UTF8;
        }

        public Encoding Encoding { get; set; }

        public bool ExportFontsAsBase64 { get; set; }

        public bool ExportImagesAsBase64 { get; set; }
    }

    public enum PdfCompliance
    {
        Pdf17,
        PdfA1b
    }

    public class PdfSaveOptions : SaveOptions
    {
        public PdfSaveOptions()
        {
            SaveFormat = SaveFormat.Pdf;
        }

        public PdfCompliance Compliance { get; set; }
    }
}
