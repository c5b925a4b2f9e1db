/*
 * Maps a composition and its committee subtype as joined subclasses, with each level in its own
 * table and all levels sharing one Id value per object. A composition's members are loaded through
 * the Composicao column of the member table and are saved along with it.
 */
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings {
  /// <summary>
  /// Implementa o mapeamento relacional dos dados da maioria das tabelas de <see cref="ComposicaoModel"/> e derivados.
  /// </summary>
  internal class ComposicaoMapping : NHibernate.Mapping.ByCode.Conformist.JoinedSubclassMapping<ComposicaoModel> {

    /// <summary>
    /// Inicializa o mapeamento relacional dos dados da maioria das tabelas de <see cref="ComposicaoModel"/> e derivados.
    /// </summary>
    public ComposicaoMapping() {
      this.Table("Composicao");
      // Id is both this table's primary key and the link to the parent-level row of the same
      // object.
      this.Key(m => m.Column("Id"));
      this.Property(m => m.DataCriacaoEleicao);
      this.Property(m => m.DataEncerramento);
      this.Bag(m => m.Membros, p => {
        p.Key(k => k.Column("Composicao"));
        // Inverse leaves the link column to each member's own Composicao reference, so a member
        // added to Membros must also point back to this composition or its link is not written.
        p.Inverse(true);
        // Saving, updating or deleting a composition carries on to its members.
        p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
      }, mm => mm.OneToMany());
    }

  }

  /// <summary>
  /// Implementa o mapeamento relacional dos dados das tabelas de <see cref="ComposicaoMapping"/> derivados em <see cref="ComissaoModel"/>.
  /// </summary>
  internal class ComissaoMapping : NHibernate.Mapping.ByCode.Conformist.JoinedSubclassMapping<ComissaoModel> {

    /// <summary>
    /// Inicializa o mapeamento relacional dos dados das tabelas de <see cref="ComposicaoMapping"/> derivados em <see cref="ComissaoModel"/>.
    /// </summary>
    public ComissaoMapping() {
      this.Table("Comissao");
      // A committee row uses the same Id as its Composicao row, so both tables join on that value.
      this.Key(m => m.Column("Id")); //mapeamento do identificador (por super-classe)
      this.Property(m => m.Atribuicao, p => p.Length(2048));
      this.ManyToOne(m => m.Situacao);
    }

  }
}
