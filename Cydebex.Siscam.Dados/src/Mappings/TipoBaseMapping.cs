/*
 * Maps the type catalogue to table Tipo: a kind, two required descriptions and a required order.
 * The Local and Sync subclasses supply the key strategy and Versao.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
  internal class TipoBaseMapping : ClassMapping<TipoBaseModel>
  {
    public TipoBaseMapping()
    {
      Table("Tipo");

      // ENUM
      Property(m => m.Tipo, p => p.NotNullable(true));

      // PROPRIEDADES
      Property(m => m.Descricao, p => { p.NotNullable(true); p.Length(255); });
      Property(m => m.Descricoes, p => { p.NotNullable(true); p.Length(255); });
      Property(m => m.Ordem, p => p.NotNullable(true));
    }
  }

  internal class TipoBaseLocalMapping : TipoBaseMapping
  {
    public TipoBaseLocalMapping()
    {
      Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "TipoSeq" })));

      Property(m => m.Versao);
    }
  }

  internal class TipoBaseSyncMapping : TipoBaseMapping
  {
    public TipoBaseSyncMapping()
    {
      // With Assigned, NHibernate generates nothing, so Id must be set before saving, and imported
      // rows keep their device keys.
      Id(m => m.Id, p => p.Generator(Generators.Assigned));

      Property(m => m.Versao);
    }
  }
}
