/*
 * Maps the ordered link between a document template and one of its files. Both references are
 * required and get named foreign keys. The file reference also cascades persistence, so a link row
 * and a new file can be stored together. The subclasses add the key strategy and Versao.
 */
#region Namespaces

using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

#endregion

namespace Cydebex.Siscam.Dados.Mappings
{
    /// <summary>
    ///     TemplateArquivoDocumento
    /// </summary>
    internal class TemplateArquivoDocumentoMapping : ClassMapping<TemplateArquivoDocumentoModel>
    {
        #region Construtores

        public TemplateArquivoDocumentoMapping()
        {
            Table("TemplateArquivoDocumento");

            ManyToOne(m => m.TemplateDocumento, p =>
            {
                p.ForeignKey("TemplateArquivoDocumentoTplDoc");
                p.NotNullable(true);
            });

            ManyToOne(m => m.Arquivo, p =>
            {
                p.ForeignKey("TemplateArquivoDocumentoArquivo");
                p.NotNullable(true);
                // The Persist cascade carries a persist of this row on to a new Arquivo, so the
                // file need not be saved first. TemplateDocumento has no cascade and must already
                // be stored.
                p.Cascade(Cascade.Persist);
            });

            Property(m => m.Ordem);
        }

        #endregion
    }

    internal class TemplateArquivoDocumentoLocalMapping : TemplateArquivoDocumentoMapping
    {
        #region Construtores

        public TemplateArquivoDocumentoLocalMapping()
        {
            Id(m => m.Id, p => { p.Generator(Generators.Identity, g => { g.Params(new {sequence = "TemplateArquivoDocumentoSeq"}); }); });
            Property(m => m.Versao);
        }

        #endregion
    }

    internal class TemplateArquivoDocumentoSyncMapping : TemplateArquivoDocumentoMapping
    {
        #region Construtores

        public TemplateArquivoDocumentoSyncMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }

        #endregion
    }
}
