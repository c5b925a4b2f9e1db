/*
 * Where DocumentoTexto.TextoParagrafo writes in a paragraph: before its text, after it, or in
 * place of it.
 */
namespace Cydebex.Siscam.Texto
{
    public enum PosicaoParagrafo
    {
        Antes,
        Depois,
        Sobrescrever
    }
}
