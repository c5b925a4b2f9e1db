/*
 * Completes the inherited FluxoPastaMapping for synced rows: callers assign Id themselves, and
 * Versao is stored as an ordinary column.
 */
namespace Cydebex.Siscam.Dados.Mappings 
{
    using NHibernate.Mapping.ByCode;
    using NHibernate.Mapping.ByCode.Conformist;
    using Cydebex.Siscam.Dados.Models;

    internal class FluxoPastaSyncMapping : FluxoPastaMapping
    {
        public FluxoPastaSyncMapping()
        {
            base.Id<long>(m => m.Id, p => p.Generator(Generators.Assigned));
            base.Property<int>(m => m.Versao);
        }
    }
}
