/*
 * Maps a group row of a TipoComposicaoSessao, with Campo, optional Prefixo and Sufixo, Ordem and
 * Variavel. The base mapping has no key; the Local subclass lets the database generate Id, the
 * Sync subclass takes the Id the caller sets, and both map Versao.
 */
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class TipoComposicaoSessaoGrupoMapping : ClassMapping<TipoComposicaoSessaoGrupoModel>
    {
        public TipoComposicaoSessaoGrupoMapping()
        {
            Table("TipoComposicaoSessaoGrupo");
            Property(m => m.Tipo);
            // Campo is required and sized to 100; Prefixo and Sufixo may be null, up to 255.
            Property(m => m.Campo, p => { p.NotNullable(true); p.Length(100); });
            Property(m => m.Prefixo, p => p.Length(255));
            Property(m => m.Sufixo, p => p.Length(255));
            Property(m => m.Ordem);
            Property(m => m.Variavel);
            // Every group must reference its parent.
            ManyToOne(m => m.TipoComposicaoSessao, p => p.NotNullable(true));
        }
    }

    internal class TipoComposicaoSessaoGrupoLocalMapping : TipoComposicaoSessaoGrupoMapping
    {
        public TipoComposicaoSessaoGrupoLocalMapping()
        {
            Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new { sequence = "TipoComposicaoSessaoGrupoSeq" })));
            Property(m => m.Versao);
        }
    }

    internal class TipoComposicaoSessaoGrupoSyncMapping : TipoComposicaoSessaoGrupoMapping
    {
        public TipoComposicaoSessaoGrupoSyncMapping()
        {
            Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Assigned));
            Property(m => m.Versao);
        }
    }
}
