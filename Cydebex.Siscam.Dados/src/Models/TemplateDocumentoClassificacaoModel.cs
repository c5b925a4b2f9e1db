using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Templates de Documentos - Classificações")]
    public class TemplateDocumentoClassificacaoModel : IEntidade, ISincronizavel, IAuditoria
    {
        #region Atributos

        public virtual long Id { get; set; }

        public virtual int Versao { get; set; }

        public virtual TemplateDocumentoModel TemplateDocumento { get; set; }

        public virtual TipoModel Tipo { get; set; }

        /// <summary>
        /// Acao realizada no registro (inclusao, alteracao ou exclusao)
        /// </summary>
        [IsNotAudit, IsNotSync, XmlIgnore]
        public virtual TipoAcao Acao { get; set; }

        #endregion

        /// <summary>
        /// NHibernate needs this parameterless constructor.
        /// </summary>
        public TemplateDocumentoClassificacaoModel()
        {
        }

        public TemplateDocumentoClassificacaoModel(TemplateDocumentoModel templateDocumento, TipoModel tipo)
        {
            TemplateDocumento = templateDocumento;
            Tipo = tipo;
        }

        public override string ToString()
        {
            // string.Format prints a null TemplateDocumento or Tipo as empty text. A set template
            // prints through TemplateDocumentoModel.ToString, which returns its Descricao.
            return string.Format("Template: {0} / {1}", TemplateDocumento, Tipo);
        }

        /// <summary>
        /// Creates a new ClassificacaoModel that pairs the given document with this row's Tipo and
        /// is flagged TipoAcao.Incluir. The link back to the template is not copied.
        /// </summary>
        public virtual ClassificacaoModel ToDocumentoClassificacao(DocumentoModel documento)
        {
            return new ClassificacaoModel(documento, Tipo)
            {
                Acao = TipoAcao.Incluir
            };
        }
    }
}
