/*
 * Maps links from a document type, and optionally a subtype, to a classification plan onto table
 * DocumentoPlanoClassificacao, not the X table of DocumentoPlanoClassificacaoMapping. The
 * subclasses add the key and Versao.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
  public class TipoDocumentoPlanoClassificacaoMapping : ClassMapping<TipoDocumentoPlanoClassificacaoModel>
  {
    public TipoDocumentoPlanoClassificacaoMapping()
    {
      Table("DocumentoPlanoClassificacao");

      // RELACIONAMENTOS MANY-TO-ONE
      ManyToOne(m => m.TipoDocumento, p => p.NotNullable(false));
      // No options are given, so the SubTipo foreign key column is nullable, like the other two
      // links.
      ManyToOne(m => m.SubTipo);
      ManyToOne(m => m.PlanoClassificacao, p => p.NotNullable(false));
    }
  }

  /// <summary>
  /// Usado para salvar os documentoPlanoClassificacao locais com Identity.
  /// </summary>
  public class TipoDocumentoPlanoClassificacaoLocalMapping : TipoDocumentoPlanoClassificacaoMapping
  {
    public TipoDocumentoPlanoClassificacaoLocalMapping()
    {
      // Identity has the database produce the key, so NHibernate inserts the row as soon as it is
      // saved in order to learn it.
      Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "DocumentoPlanoClassificacaoSeq" })));

      Property(m => m.Versao);
    }
  }

  /// <summary>
  /// Usado para salvar os documentoPlanoClassificacao importados do Mobile com Assigned.
  /// </summary>
  public class TipoDocumentoPlanoClassificacaoSyncMapping : TipoDocumentoPlanoClassificacaoMapping
  {
    public TipoDocumentoPlanoClassificacaoSyncMapping()
    {
      Id(m => m.Id, p => p.Generator(Generators.Assigned));

      Property(m => m.Versao);
    }
  }
}
