/*
 * Maps a link between document types as a joined subclass: its kind lives in TipoDocumentoVinculo
 * and joins to the parent row by Id, while the parent and child types sit in the
 * TipoDocumentoVinculoDados row that points back at it.
 */
namespace Cydebex.Siscam.Dados.Mappings {
  using Cydebex.Siscam.Dados.Models;
  using NHibernate.Mapping.ByCode;
  using NHibernate.Mapping.ByCode.Conformist;
  internal class TipoDocumentoVinculoMapping : JoinedSubclassMapping<TipoDocumentoVinculoModel> {
    public TipoDocumentoVinculoMapping() {
      Table("TipoDocumentoVinculo");

      Key(m=> { m.Column("Id"); });

      Property(m => m.TipoVinculo, p => p.NotNullable(true));

      // Joins on the data row's TipoDocumentoVinculo column, which holds this link's Id.
      OneToOne(m => m.Dados, p =>
      {
        p.PropertyReference(typeof(TipoDocumentoVinculoDadosModel).GetProperty("TipoDocumentoVinculo"));
        p.Cascade(Cascade.All);
      });
    }
  }
}
