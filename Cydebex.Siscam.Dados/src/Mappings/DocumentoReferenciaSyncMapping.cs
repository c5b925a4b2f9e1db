/*
 * Sync variant of the reference mapping: NHibernate generates no key, so Id must be set before
 * saving.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using NHibernate.Mapping.ByCode;
    using Cydebex.Siscam.Dados.Models;

    internal class DocumentoReferenciaSyncMapping : DocumentoReferenciaMapping
    {
        public DocumentoReferenciaSyncMapping()
        {
            base.Id<long>(m => m.Id, p => p.Generator(Generators.Assigned));
            base.Property<int>(m => m.Versao);
        }
    }
}
