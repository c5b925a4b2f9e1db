/*
 * Links a document to one classification type as a synchronized, audited record; ToString names
 * the document and the type's description.
 */
using System;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [System.ComponentModel.Description("Documentos - Classificações")]
    public class ClassificacaoModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual DocumentoModel Documento { get; set; }
        public virtual TipoModel Tipo { get; set; }

        /// <summary>
        /// Excluded from XML serialization and from the audit trail.
        /// </summary>
        [XmlIgnore]
        [IsNotAudit]
        public virtual TipoAcao Acao { get; set; }

        /// <summary>
        /// New classifications start as inclusions. The two-argument constructor chains here, so it
        /// gets the same Acao.
        /// </summary>
        public ClassificacaoModel()
        {
            Acao = TipoAcao.Incluir;
        }

        public ClassificacaoModel(DocumentoModel documento, TipoModel tipo)
            : this()
        {
            Documento = documento;
            Tipo = tipo;
        }

        public override string ToString()
        {
            return Documento.DescricaoCompleta + " - Classificação: " + Tipo.Descricao;
        }
    }
}
