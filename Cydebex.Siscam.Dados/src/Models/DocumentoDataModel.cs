/*
 * Records a dated entry of a given TipoModel type for a document. The time of day is optional, and
 * Acao is marked XmlIgnore and IsNotAudit.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Documentos - Datas")]
    public class DocumentoDataModel : ISincronizavel, IEntidade, IAuditoria
    {
        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual DocumentoModel Documento { get; set; }

        public virtual TipoModel Tipo { get; set; }

        public virtual DateTime Data { get; set; }

        /// <summary>
        /// TimeSpan? allows a date to be stored without a time.
        /// </summary>
        public virtual TimeSpan? Hora { get; set; }

        [XmlIgnore, IsNotAudit]
        public virtual TipoAcao Acao { get; set; }

        public override string ToString()
        {
            // Tipo must be set, because Tipo.Descricao is read directly. In the dd/MM/yyyy format
            // the slash is replaced by the current culture's date separator, so some cultures
            // print dashes or dots instead.
            return Documento + " - Tipo: " + Tipo.Descricao + " - Data: " + Data.ToString("dd/MM/yyyy");
        }

        public DocumentoDataModel()
        {

        }

        /// <summary>
        /// Hora stays null and Acao keeps its default value.
        /// </summary>
        public DocumentoDataModel(DocumentoModel documento, TipoModel tipo, DateTime data)
        {
            Documento = documento;
            Tipo = tipo;
            Data = data;
        }
    }
}
