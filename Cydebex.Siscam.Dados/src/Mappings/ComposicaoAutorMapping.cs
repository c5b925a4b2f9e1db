/*
 * Maps a member of a composition. The shared mapping holds the member's links to its composition,
 * author and role, plus its dates, nickname flag and order. The local and sync subclasses each add
 * the key and version column. The base declares no key, so only a subclass is a complete mapping,
 * and the subclass that is registered decides whether keys come from the database or from the
 * caller.
 */
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings {
  /// <summary>
  /// Implementa o mapeamento relacional do modelo de dados das tabelas de <see cref="ComposicaoAutorModel"/>.
  /// </summary>
  internal class ComposicaoAutorMapping : NHibernate.Mapping.ByCode.Conformist.ClassMapping<ComposicaoAutorModel> {

    /// <summary>
    /// Inicializa o mapeamento relacional do modelo de dados das tabelas de <see cref="ComposicaoAutorModel"/>.
    /// </summary>
    public ComposicaoAutorMapping() : base() {
      this.Table("ComposicaoAutor");
      // This not-null Composicao column is the one the composition's inverse Membros bag reads,
      // and NHibernate writes it from this reference on insert.
      this.ManyToOne(m => m.Composicao, p => p.NotNullable(true));
      this.Property(m => m.UsarApelido);
      this.ManyToOne(m => m.Autor, p => p.NotNullable(true));
      this.ManyToOne(m => m.Cargo, p => p.NotNullable(true));
      this.Property(m => m.DataInicio);
      this.Property(m => m.DataTermino);
      this.Property(m => m.Ordem);
    }

  }

  /// <summary>
  /// Implementa o mapeamento relacional do modelo de dados das tabelas de <see cref="ComposicaoAutorModel"/> utilizada no processamento local.
  /// </summary>
  internal class ComposicaoAutorLocalMapping : ComposicaoAutorMapping {

    /// <summary>
    /// Inicializa o mapeamento relacional do modelo de dados das tabelas de <see cref="ComposicaoAutorModel"/> utilizada no processamento local.
    /// </summary>
    public ComposicaoAutorLocalMapping() : base() {
      // A new member's Id is filled in only after its row is inserted.
      this.Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new { sequence = "ComposicaoAutorSeq" }))); //obtém o próximo código da geradora de identificadores
      this.Property(m => m.Versao); //obtém (sem configuração) o campo de controle de versão
    }

  }

  /// <summary>
  /// Implementa o mapeamento relacional do modelo de dados das tabelas de <see cref="ComposicaoAutorModel"/> utilizada no processamento de sincronização.
  /// </summary>
  internal class ComposicaoAutorSyncMapping : ComposicaoAutorMapping {

    /// <summary>
    /// Inicializa o mapeamento relacional do modelo de dados das tabelas de <see cref="ComposicaoAutorModel"/> utilizada no processamento de sincronização.
    /// </summary>
    public ComposicaoAutorSyncMapping() : base() {
      // A member synchronized with Id 7 keeps 7, so the caller must set Id before saving.
      this.Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Assigned)); //utiliza o código já atribuído
      this.Property(m => m.Versao); //obtém (sem configuração) o campo de controle de versão
    }

  }

}
