/*
 * Adds to the Recesso mapping an identity id, which the database fills in on insert, plus the
 * Versao column.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class RecessoLocalMapping : RecessoMapping
    {
        public RecessoLocalMapping()
        {
            // The sequence name is passed to the generator as a parameter.
            Id(
                m => m.Id,
                p => p.Generator(
                    Generators.Identity,
                    g => g.Params(new { sequence = "RecessoSeq" }))
            );
            
            Property(m => m.Versao);
        }
    }
}
