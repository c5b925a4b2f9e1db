/*
 * Text encodings offered for thermal labels: UTF-8, ISO-8859-1 and code page 850.
 */
namespace Cydebex.Siscam.Dados
{
    public enum CodificacaoEtiquetaTermica
    {
        Utf8,
        Iso88591,
        Cp850
    }
}
