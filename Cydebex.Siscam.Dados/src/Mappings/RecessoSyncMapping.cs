/*
 * Adds to the Recesso mapping an id that the application supplies, plus the Versao column.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class RecessoSyncMapping : RecessoMapping
    {
        public RecessoSyncMapping()
        {
            // Assigned ids are stored as given, so Id must be set before saving.
            Id(
                m => m.Id,
                p => p.Generator(
                    Generators.Assigned)
            );
            
            Property(m => m.Versao);
        }
    }
}
