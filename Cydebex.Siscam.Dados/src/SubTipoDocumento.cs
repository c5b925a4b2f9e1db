/*
 * Single-member enum; SubTipo has the value 0.
 */
namespace Cydebex.Siscam.Dados
{
    public enum SubTipoDocumento
    {
        SubTipo,
    }
}
