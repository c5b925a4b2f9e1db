/*
 * Adds to TipoPorAutorMapping an assigned Id that the caller must set before saving, plus the
 * Versao column.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    class TipoPorAutorSyncMapping : TipoPorAutorMapping
    {
        public TipoPorAutorSyncMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Assigned);
            });

            Property(m => m.Versao);
        }
    }
}
