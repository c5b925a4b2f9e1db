/*
 * Gives locally created votes a key the database generates on insert, and maps Versao.
 */
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class VotoLocalMapping : VotoMapping
    {
        public VotoLocalMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "VotoSeq" })));
            Property(m => m.Versao);
        }
    }
}
