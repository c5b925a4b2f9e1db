/*
 * Maps a link from a parent to a child document type. Both subclasses run the base constructor
 * first, so the shared columns are mapped once and only the key and Versao differ between the two
 * stores.
 */
using System;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate;

namespace Cydebex.Siscam.Dados.Mappings
{
    class TipoDocumentoVinculoDadosMapping : ClassMapping<TipoDocumentoVinculoDadosModel>
    {
        public TipoDocumentoVinculoDadosMapping()
        {
            this.Table("TipoDocumentoVinculoDados");

            // Pai, Filho and TipoDocumentoVinculo are all marked not-null, so NHibernate rejects a
            // link saved without any one of them.
            this.ManyToOne(m => m.Pai, p => p.NotNullable(true));
            this.ManyToOne(m => m.Filho, p => p.NotNullable(true));
            // Flags is a component, so OmitirPesquisa sits in the FlagsOmitirPesquisa column of
            // this same row and has no table of its own.
            this.Component(m => m.Flags, p => p.Property(m => m.OmitirPesquisa, cp => cp.Column("FlagsOmitirPesquisa")));
            this.Property(m => m.Numeracao);
            this.ManyToOne(m => m.TipoDocumentoVinculo, p => p.NotNullable(true));
        }
    }

    class TipoDocumentoVinculoDadosLocalMapping : TipoDocumentoVinculoDadosMapping
    {
        public TipoDocumentoVinculoDadosLocalMapping()
        {
            this.Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new
            {
                sequence = "TipoDocumentoVinculoDadosSeq"
            })));

            this.Property(m => m.Versao);
        }
    }

    class TipoDocumentoVinculoDadosSyncMapping : TipoDocumentoVinculoDadosMapping
    {
        public TipoDocumentoVinculoDadosSyncMapping()
        {
            this.Id(m => m.Id, p => p.Generator(Generators.Assigned));

            this.Property(m => m.Versao);
        }
    }
}
