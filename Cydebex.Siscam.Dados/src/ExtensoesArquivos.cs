/*
 * File extensions named in lower case, so a member's ToString gives the extension text, such as
 * "pdf".
 */
namespace Cydebex.Siscam.Dados
{
    public enum ExtensoesArquivos
    {
        doc,
        docx,
        pdf,
        txt,
        rtf,
        odt,
        xls,
        xlsx,
        csv,
        ppt,
        pptx,
        jpg,
        png,
        bmp,
        tiff
    }
}
