/*
 * Adds to the shared template mapping an Id that callers assign before saving, plus Versao.
 */
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ModeloSyncMapping : ModeloMapping
    {
        public ModeloSyncMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }
    }
}
