/*
 * Contract for audited records, which expose only a long Id.
 */
namespace Cydebex.Siscam.Dados
{
        public interface IAuditoria
        {
            long Id { get; set; }
        }
}
