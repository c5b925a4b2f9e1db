/*
 * Adds to the ModuloVinculo mapping an identity id, which the database generates on insert, plus
 * the Versao column as a plain property.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class ModuloVinculoLocalMapping : ModuloVinculoMapping
    {
        public ModuloVinculoLocalMapping()
        {
            Id(
                m => m.Id,
                p => p.Generator(
                    Generators.Identity,
                    g => g.Params(new { sequence = "ModuloVinculoSeq" }))
            );
            
            Property(m => m.Versao);
        }
    }
}
