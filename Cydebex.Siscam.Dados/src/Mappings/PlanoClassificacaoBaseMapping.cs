/*
 * Maps the classification-plan catalogue onto table Tipo, with the same columns and sequence as
 * TipoBaseMapping, so a change to one set of columns must match the other. The Local and Sync
 * variants differ only in how Id is filled.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
  internal class PlanoClassificacaoBaseMapping : ClassMapping<PlanoClassificacaoBaseModel>
  {
    public PlanoClassificacaoBaseMapping()
    {
      Table("Tipo");

      // ENUM
      Property(m => m.Tipo, p => p.NotNullable(true));

      // PROPRIEDADES
      Property(m => m.Descricao, p => { p.NotNullable(true); p.Length(255); });
      // Descricao and Descricoes are both required and sized at 255 characters.
      Property(m => m.Descricoes, p => { p.NotNullable(true); p.Length(255); });
      Property(m => m.Ordem, p => p.NotNullable(true));
    }
  }

  internal class PlanoClassificacaoBaseLocalMapping : PlanoClassificacaoBaseMapping
  {
    public PlanoClassificacaoBaseLocalMapping()
    {
      Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "TipoSeq" })));

      Property(m => m.Versao);
    }
  }

  internal class PlanoClassificacaoBaseSyncMapping : PlanoClassificacaoBaseMapping
  {
    public PlanoClassificacaoBaseSyncMapping()
    {
      Id(m => m.Id, p => p.Generator(Generators.Assigned));

      Property(m => m.Versao);
    }
  }
}
