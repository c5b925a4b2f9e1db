/*
 * Synchronised amendments use an Id the caller assigns before saving, because NHibernate never
 * generates one here.
 */
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class AlteracaoSyncMapping : AlteracaoMapping
    {
        public AlteracaoSyncMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }
    }
}
