/*
 * Same id and Versao mapping as the local variant, except that the id comes from the caller.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class ProtocoloInternoSyncMapping : ProtocoloInternoMapping
    {
        public ProtocoloInternoSyncMapping()
        {
            // With Assigned, NHibernate inserts the Id as given, so it must be set before the
            // record is saved.
            Id(
                m => m.Id,
                p => p.Generator(
                    Generators.Assigned)
            );
            
            Property(m => m.Versao);
        }
    }
}
