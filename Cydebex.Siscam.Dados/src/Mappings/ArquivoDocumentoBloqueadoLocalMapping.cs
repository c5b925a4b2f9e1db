/*
 * Local variant: the database assigns Id on insert, so NHibernate inserts at once on save to read
 * it; Versao is a plain column.
 */
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ArquivoDocumentoBloqueadoLocalMapping : ArquivoDocumentoBloqueadoMapping
    {
        public ArquivoDocumentoBloqueadoLocalMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "ArquivoDocumentoBloqueadoSeq" })));
            Property(m => m.Versao);
        }

    }
}
