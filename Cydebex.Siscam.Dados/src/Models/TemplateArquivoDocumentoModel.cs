using System;
using System.ComponentModel;
using System.Xml.Serialization;


namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Templates de Documentos - Arquivos")]
    public class TemplateArquivoDocumentoModel : IEntidade, ISincronizavel, IAuditoria
    {
        public virtual long Id { get; set; }

        public virtual int Versao { get; set; }

        public virtual TemplateDocumentoModel TemplateDocumento { get; set; }

        public virtual ArquivoModel Arquivo { get; set; }

        public virtual int Ordem { get; set; }

        /// <summary>
        /// Acao realizada no registro (inclusao, alteracao ou exclusao)
        /// </summary>
        [IsNotAudit, IsNotSync, XmlIgnore]
        public virtual TipoAcao Acao { get; set; }

        /// <summary>
        /// NHibernate needs this parameterless constructor.
        /// </summary>
        public TemplateArquivoDocumentoModel()
        {
        }

        public TemplateArquivoDocumentoModel(TemplateDocumentoModel templateDocumento, ArquivoModel arquivo)
        {
            TemplateDocumento = templateDocumento;
            Arquivo = arquivo;
        }

        /// <summary>
        /// Takes only the Arquivo of the given ModeloModel. TemplateDocumento stays null and Ordem
        /// stays 0 until they are assigned.
        /// </summary>
        public TemplateArquivoDocumentoModel(ModeloModel modelo)
        {
            Arquivo = modelo.Arquivo;
        }

        /// <summary>
        /// Returns a new attachment for the given document and path, marked TipoAcao.Incluir and
        /// Modelo true, with its description copied from Arquivo. Arquivo must be set before
        /// calling this. Ordem is not carried over to the new attachment.
        /// </summary>
        public virtual ArquivoDocumentoModel ToDocumentoArquivo(DocumentoModel documento, string caminho)
        {
            return new ArquivoDocumentoModel(documento, caminho)
            {
                Acao = TipoAcao.Incluir,
                Descricao = Arquivo.Descricao,
                Modelo = true
            };
        }
    }
}
