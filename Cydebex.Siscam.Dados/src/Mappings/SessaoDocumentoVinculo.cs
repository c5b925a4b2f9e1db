/*
 * Maps the link between a session document and a document, with its phase and order, to the
 * SessaoDocumentoVinculo table. The base class holds the columns, and each subclass adds only how
 * Id is produced, plus Versao.
 */
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class SessaoDocumentoVinculoMapping : ClassMapping<SessaoDocumentoVinculoModel>
    {
        public SessaoDocumentoVinculoMapping()
        {
                        this.Table("SessaoDocumentoVinculo");

            // SessaoDocumento, Documento and Fase must all be set before a flush, because their
            // foreign keys are not nullable; Origem and Composicao may stay null.
            this.ManyToOne(m => m.SessaoDocumento, p => { p.NotNullable(true); });
            this.ManyToOne(m => m.Documento, p => { p.NotNullable(true); });
            this.ManyToOne(m => m.Fase, p => { p.NotNullable(true); });
            this.ManyToOne(m => m.Origem);
            this.ManyToOne(m => m.Composicao);
            this.Property(m => m.Ordem, p => { p.NotNullable(true); });
            this.Property(m => m.Publicar);
        }
    }

    internal class SessaoDocumentoVinculoLocalMapping : SessaoDocumentoVinculoMapping
    {
        public SessaoDocumentoVinculoLocalMapping()
            : base()
        {
            this.Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "SessaoDocumentoVinculoSeq" })));
            this.Property(m => m.Versao);
        }
    }

    /// <summary>
    /// Configured exactly like the local mapping and given the same sequence name.
    /// </summary>
    internal class SessaoDocumentoVinculoLocal2Mapping : SessaoDocumentoVinculoMapping
    {
        public SessaoDocumentoVinculoLocal2Mapping()
            : base()
        {
            this.Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "SessaoDocumentoVinculoSeq" })));
            this.Property(m => m.Versao);
        }
    }

    internal class SessaoDocumentoVinculoSyncMapping : SessaoDocumentoVinculoMapping
    {
        public SessaoDocumentoVinculoSyncMapping()
            : base()
        {
            // Assigned keys are never generated, so the caller must set Id before the entity is
            // saved.
            this.Id(m => m.Id, p => p.Generator(Generators.Assigned));
            this.Property(m => m.Versao);
        }
    }
}
