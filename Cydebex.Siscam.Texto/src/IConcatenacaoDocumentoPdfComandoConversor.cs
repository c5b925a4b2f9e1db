/*
 * Turns one source file into a PDF reader for ConcatenacaoDocumentoPdf, which keeps one per
 * extension.
 */
namespace Cydebex.Siscam.Texto
{
    internal interface IConcatenacaoDocumentoPdfComandoConversor
    {
        PdfReaderEx Converter(string arquivo);
    }
}
