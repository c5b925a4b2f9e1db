/*
 * Synchronised votes use an Id the caller sets before saving, since nothing generates it.
 */
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class VotoSyncMapping : VotoMapping
    {
        public VotoSyncMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }
    }
}
