/*
 * Audit mapping for synchronization: the caller assigns Id, and Versao is stored as an ordinary
 * column without optimistic concurrency checks.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using Cydebex.Siscam.Dados.Models;
    using NHibernate.Mapping.ByCode;

    internal class AuditoriaSyncMapping : AuditoriaMapping
    {
        public AuditoriaSyncMapping()
        {
            this.Id(m => m.Id, p =>
            {
                p.Generator(Generators.Assigned);
            });

            this.Property(m => m.Versao);
        }
    }
}
