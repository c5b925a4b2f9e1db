/*
 * Maps a numbering scheme as a joined subclass: its columns live in TipoNumeracao and join to the
 * parent row by Id, while four inverse one-to-many bags load document types through separate
 * foreign-key columns.
 */
namespace Cydebex.Siscam.Dados.Mappings {
  using Cydebex.Siscam.Dados.Models;
  using NHibernate.Mapping.ByCode.Conformist;
  internal class TipoNumeracaoMapping : JoinedSubclassMapping<TipoNumeracaoModel> {
    public TipoNumeracaoMapping() {
      Table("TipoNumeracao");

      Key(m=> { m.Column("Id"); });

      Property(m => m.TipoNumeracao, p => p.NotNullable(true));
      Property(m => m.PorSubTipo);
      Property(m => m.ComData);

      // Inverse means the TipoDocumento rows own the foreign key, so adding to this bag alone
      // writes nothing.
      Bag(m => m.TipoDocumento,p => { p.Key(k => k.Column("TipoNumeracao")); p.Inverse(true);  }, mm=> mm.OneToMany());
      Bag(m => m.TipoDocumentoProcesso,p => { p.Key(k => k.Column("TipoNumeracaoProcesso")); p.Inverse(true);  }, mm=> mm.OneToMany());
      Bag(m => m.TipoDocumentoProtocolo,p => { p.Key(k => k.Column("TipoNumeracaoProtocolo")); p.Inverse(true);  }, mm=> mm.OneToMany());
      Bag(m => m.TipoDocumentoAdicional,p => { p.Key(k => k.Column("TipoNumeracaoAdicional")); p.Inverse(true);  }, mm=> mm.OneToMany());
    }
  }
}
