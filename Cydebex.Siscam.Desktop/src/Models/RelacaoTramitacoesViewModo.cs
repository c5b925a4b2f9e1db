/*
 * Which routings of the given documents the routing list opens with: all of them, only those
 * still without a response, or only each document's last one.
 */
namespace Cydebex.Siscam.Desktop.Models
{
    public enum RelacaoTramitacoesViewModo
    {
        Normal,
        SemResposta,
        Ultima
    }
}
