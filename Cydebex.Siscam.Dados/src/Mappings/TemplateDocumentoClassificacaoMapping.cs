/*
 * Maps the classification link between a document template and a Tipo. Both references are
 * required, so a row without either is rejected at save, and each gets a named foreign key
 * constraint in the generated schema. This constructor declares only the table and these two
 * columns.
 */
#region Namespaces

using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

#endregion

namespace Cydebex.Siscam.Dados.Mappings
{
    /// <summary>
    ///     TemplateDocumentoClassificacao
    /// </summary>
    internal class TemplateDocumentoClassificacaoMapping : ClassMapping<TemplateDocumentoClassificacaoModel>
    {
        #region Construtores

        public TemplateDocumentoClassificacaoMapping()
        {
            Table("TemplateDocumentoClassificacao");

            ManyToOne(m => m.TemplateDocumento, p =>
            {
                p.ForeignKey("TemplateDocumentoClassifiTplDoc");
                p.NotNullable(true);
            });

            ManyToOne(m => m.Tipo, p =>
            {
                p.ForeignKey("TemplateDocumentoClassifiTipo");
                p.NotNullable(true);
            });
        }

        #endregion
    }
}
