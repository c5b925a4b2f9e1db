/*
 * Maps document dates to the DocumentoData table. The base mapping holds the shared columns:
 * required links to a document and a type, and a date with its time kept apart. Each subclass adds
 * only the key strategy and Versao, so both variants write the same columns.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Extensions;

namespace Cydebex.Siscam.Dados.Mappings
{
  internal class DocumentoDataMapping : ClassMapping<DocumentoDataModel>
  {
    public DocumentoDataMapping()
    {
      Table("DocumentoData");

      // RELACIONAMENTOS MANY-TO-ONE
      ManyToOne(m => m.Documento, p => p.NotNullable(true));
      ManyToOne(m => m.Tipo, p => p.NotNullable(true));

      // PROPRIEDADES
      Property(m => m.Data, p => { p.NotNullable(true); p.Type<NHibernate.Type.DateType>(); }); // Não salvar o timestamp
      Property(m => m.Hora, p => p.Type<TimeAsTimeSpanTypeEx>());
    }
  }

  /// <summary>
  /// Usado para salvar os documentoData locais com Identity.
  /// </summary>
  internal class DocumentoDataLocalMapping : DocumentoDataMapping
  {
    public DocumentoDataLocalMapping()
    {
      Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "DocumentoDataSeq" })));

      Property(m => m.Versao);
    }
  }

  /// <summary>
  /// Usado para salvar os documentoData importados do Mobile com Assigned.
  /// </summary>
  internal class DocumentoDataSyncMapping : DocumentoDataMapping
  {
    public DocumentoDataSyncMapping()
    {
      Id(m => m.Id, p => p.Generator(Generators.Assigned));

      Property(m => m.Versao);
    }
  }
}
