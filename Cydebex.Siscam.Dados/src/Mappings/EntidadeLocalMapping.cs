/*
 * Gives the entity record locally generated keys: the database fills Id on insert through an
 * identity column, and Versao is an ordinary column.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class EntidadeLocalMapping
        : EntidadeMapping
    {
        public EntidadeLocalMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "EntidadeSeq" })));
            Property(m => m.Versao);
        }
    }
}
