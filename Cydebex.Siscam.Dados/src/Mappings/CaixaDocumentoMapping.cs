/*
 * Maps the CaixaDocumento link table that joins a box to a document with a required date. Local
 * and sync subclasses add the identifier strategy and Versao, as for boxes.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class CaixaDocumentoMapping : ClassMapping<CaixaDocumentoModel>
    {
        public CaixaDocumentoMapping()
        {
            // configurar mapeamento
            Table("CaixaDocumento");
            // Both ends are required, and persisting a link also persists a new box or document it
            // references.
            ManyToOne(m => m.Caixa, p => { p.NotNullable(true); p.Cascade(Cascade.Persist); });
            ManyToOne(m => m.Documento, p => { p.NotNullable(true); p.Cascade(Cascade.Persist); });
            Property<System.DateTime>(m => m.Data, p => p.NotNullable(true));
        }
    }

    internal class CaixaDocumentoLocalMapping : CaixaDocumentoMapping
    {
        /// <summary>
        /// The database generates this identifier on insert.
        /// </summary>
        public CaixaDocumentoLocalMapping()
        {
            // configurar mapeamento
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "CaixaDocumentoSeq" })));
            Property<int>(m => m.Versao);
        }
    }

    internal class CaixaDocumentoSyncMapping : CaixaDocumentoMapping
    {
        /// <summary>
        /// The caller must set Id before the link is saved.
        /// </summary>
        public CaixaDocumentoSyncMapping()
        {
            // configurar mapeamento
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            // Stored as an ordinary column, so no optimistic-lock check uses it.
            Property<int>(m => m.Versao);
        }
    }
}
