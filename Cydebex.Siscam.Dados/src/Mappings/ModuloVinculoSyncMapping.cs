/*
 * Adds to the ModuloVinculo mapping an id that the caller assigns, plus the Versao column; Id must
 * be set before the link is saved.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class ModuloVinculoSyncMapping : ModuloVinculoMapping
    {
        public ModuloVinculoSyncMapping()
        {
            Id(
                m => m.Id,
                p => p.Generator(
                    Generators.Assigned)
            );
            
            Property(m => m.Versao);
        }
    }
}
