/*
 * Maps authorship rules to the DefinicaoAutoriaDocumento table, tying a required document type and
 * author to an optional subtype; the Local and Sync subclasses add the key and version.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using NHibernate.Mapping.ByCode;
    using NHibernate.Mapping.ByCode.Conformist;
    using Cydebex.Siscam.Dados.Models;

    internal class DefinicaoAutoriaDocumentoMapping : ClassMapping<DefinicaoAutoriaDocumentoModel>
    {
        public DefinicaoAutoriaDocumentoMapping()
        {
            base.Table("DefinicaoAutoriaDocumento");
            base.ManyToOne<TipoDocumentoModel>(m => m.TipoDocumento, p => p.NotNullable(true));
            // Without NotNullable, a rule may leave the subtype empty.
            base.ManyToOne<SubTipoDocumentoModel>(m => m.SubTipoDocumento);
            base.ManyToOne<AutorModel>(m => m.Autoria, p => p.NotNullable(true));
        }
    }
}
