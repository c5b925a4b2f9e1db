/*
 * Contract that exposes a single long Id, in the same shape as IAuditoria.
 */
namespace Cydebex.Siscam.Dados
{
    public interface ISincronizavel
    {
        long Id { get; set; }
    }
}
