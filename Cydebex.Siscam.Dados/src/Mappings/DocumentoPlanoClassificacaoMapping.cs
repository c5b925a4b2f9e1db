/*
 * Maps links between a document and a classification plan to the table
 * DocumentoPlanoClassificacaoX. Both foreign keys allow null, so a row may point to only one side
 * or to neither. The subclasses add the key: Identity lets the database produce it on insert, and
 * Assigned keeps the key the record arrived with.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
  public class DocumentoPlanoClassificacaoMapping : ClassMapping<DocumentoPlanoClassificacaoModel>
  {
    public DocumentoPlanoClassificacaoMapping()
    {
      Table("DocumentoPlanoClassificacaoX");

      // RELACIONAMENTOS MANY-TO-ONE
      ManyToOne(m => m.Documento, p => p.NotNullable(false));
      ManyToOne(m => m.PlanoClassificacao, p => p.NotNullable(false));
    }
  }

  /// <summary>
  /// Usado para salvar os documentoPlanoClassificacao locais com Identity.
  /// </summary>
  public class DocumentoPlanoClassificacaoLocalMapping : DocumentoPlanoClassificacaoMapping
  {
    public DocumentoPlanoClassificacaoLocalMapping()
    {
      Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "DPlanoClassificacaoXSeq" })));

      Property(m => m.Versao);
    }
  }

  /// <summary>
  /// Usado para salvar os documentoPlanoClassificacao importados do Mobile com Assigned.
  /// </summary>
  public class DocumentoPlanoClassificacaoSyncMapping : DocumentoPlanoClassificacaoMapping
  {
    public DocumentoPlanoClassificacaoSyncMapping()
    {
      Id(m => m.Id, p => p.Generator(Generators.Assigned));

      // Versao is mapped as a plain column, so NHibernate neither increments it nor checks it on
      // update.
      Property(m => m.Versao);
    }
  }
}
