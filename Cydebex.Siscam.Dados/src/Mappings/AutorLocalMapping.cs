/*
 * Maps the author model for local work, adding a database-issued key and the version column to the
 * shared author mapping, whose constructor runs first.
 */
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings {
  /// <summary>
  /// Implementa o mapeamento relacional do modelo de dados das tabelas de <see cref="AutorModel"/> (utilizada no processamento local).
  /// </summary>
  internal class AutorLocalMapping : AutorMapping {

    /// <summary>
    /// Inicializa o mapeamento relacional do modelo de dados das tabelas de <see cref="AutorModel"/> (utilizada no processamento local).
    /// </summary>
    public AutorLocalMapping() : base() {
      // The new author's Id stays unset until NHibernate inserts the row and reads back the key
      // the database issued.
      this.Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new { sequence = "AutorSeq" }))); //obtém o próximo código da geradora de identificadores
      this.Property(m => m.Versao); //obtém (sem configuração) o campo de controle de versão
    }

  }

}
