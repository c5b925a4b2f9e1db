/*
 * Local variant: the database assigns Id on insert, so saving inserts at once to read it; Versao
 * is a plain column.
 */
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class FluxoPastaLocalMapping : FluxoPastaMapping
    {
        public FluxoPastaLocalMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "FluxoPastaSeq" })));
            Property(m => m.Versao);
        }

    }
}
