/*
 * Maps the link between a Modulo and a TipoNumeracao, both required. The base class leaves out the
 * key, and the Local and Sync subclasses add it with different id strategies, plus Versao as a
 * plain column.
 */
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ModuloTipoNumeracaoMapping : ClassMapping<ModuloTipoNumeracaoModel>
    {
        public ModuloTipoNumeracaoMapping()
        {
            Table("ModuloTipoNumeracao");

            ManyToOne(m => m.TipoNumeracao, p =>
            {
                p.NotNullable(true);
            });

            ManyToOne(m => m.Modulo, p =>
            {
                p.NotNullable(true);
                p.Cascade(NHibernate.Mapping.ByCode.Cascade.Remove);
            });
        }
    }

    internal class ModuloTipoNumeracaoLocalMapping : ModuloTipoNumeracaoMapping
    {
        public ModuloTipoNumeracaoLocalMapping()
        {
            // The database assigns Id on insert, so it is known only after the row is written.
            Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new { sequence = "ModuloTipoNumeracaoSeq" })));
            Property(m => m.Versao);
        }
    }

    internal class ModuloTipoNumeracaoSyncMapping : ModuloTipoNumeracaoMapping
    {
        public ModuloTipoNumeracaoSyncMapping()
        {
            // Assigned: Id must be set before saving, as NHibernate generates none.
            Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Assigned));
            Property(m => m.Versao);
        }
    }
}
