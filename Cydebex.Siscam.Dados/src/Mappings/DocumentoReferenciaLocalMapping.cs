/*
 * Local variant of the reference mapping: the database generates Id on insert, and Versao is an
 * ordinary column, not a managed version.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using NHibernate.Mapping.ByCode;
    using Cydebex.Siscam.Dados.Models;

    internal class DocumentoReferenciaLocalMapping : DocumentoReferenciaMapping
    {
        public DocumentoReferenciaLocalMapping()
        {
            base.Id<long>(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "DocumentoReferenciaSeq" })));
            base.Property<int>(m => m.Versao);
        }
    }
}
