/*
 * Local variant of the text mapping: the database generates Id on insert, and Versao is an
 * ordinary column.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using NHibernate.Mapping.ByCode;
    using Cydebex.Siscam.Dados.Models;

    internal class DocumentoTextoLocalMapping : DocumentoTextoMapping
    {
        public DocumentoTextoLocalMapping()
        {
            base.Id<long>(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "DocumentoTextoSeq" })));
            base.Property<int>(m => m.Versao);
        }
    }
}
