/*
 * Adds a database-generated id and the Versao column to the mapping from ProtocoloInternoMapping,
 * whose constructor runs before this one.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class ProtocoloInternoLocalMapping : ProtocoloInternoMapping
    {
        public ProtocoloInternoLocalMapping()
        {
            Id(
                m => m.Id,
                p => p.Generator(
                    Generators.Identity,
                    g => g.Params(new { sequence = "ProtocoloInternoSeq" }))
            );
            
            // Versao is an ordinary column, not a version mapping, so NHibernate never increments
            // it; callers must set it.
            Property(m => m.Versao);
        }
    }
}
