/*
 * Maps the author model for synchronization, adding a caller-set key and the version column to the
 * shared author mapping.
 */
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings {
  /// <summary>
  /// Implementa o mapeamento relacional do modelo de dados das tabelas de <see cref="AutorModel"/> (utilizada no processamento de sincronização).
  /// </summary>
  internal class AutorSyncMapping : AutorMapping {

    /// <summary>
    /// Inicializa o mapeamento relacional do modelo de dados das tabelas de <see cref="AutorModel"/> (utilizada no processamento de sincronização).
    /// </summary>
    public AutorSyncMapping() : base() {
      // The key is kept exactly as it arrives, so an author synchronized with Id 42 is stored as
      // 42, and Id must be set before saving.
      this.Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Assigned)); //utiliza o código já atribuído
      this.Property(m => m.Versao); //obtém (sem configuração) o campo de controle de versão
    }

  }

}
