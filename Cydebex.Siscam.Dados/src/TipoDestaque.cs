/*
 * Target kinds for a Destaque: a URL, a file or a document.
 */
namespace Cydebex.Siscam.Dados
{
    public enum TipoDestaque
    {
        Url,
        Arquivo,
        Documento
    }
}
