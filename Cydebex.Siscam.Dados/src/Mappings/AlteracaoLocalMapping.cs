/*
 * Gives locally created amendments a key the database generates on insert, and maps Versao.
 */
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class AlteracaoLocalMapping : AlteracaoMapping
    {
        public AlteracaoLocalMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "AlteracaoSeq" })));
            Property(m => m.Versao);
        }
    }
}
