/*
 * Models a registration (protocol) entry for a document: a number and year, plus the date and time
 * kept in separate fields. The two read-only description properties build display text from these
 * fields and are marked to be left out of XML and auditing. Clonar copies every stored value
 * except Id.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Cydebex.Siscam.Dados.Extensions;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Protocolo")]
    public class ProtocoloModel : IEntidade, ISincronizavel, IAuditoria
	{
		[IsNotAudit]
		public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }
        public virtual DocumentoModel Documento { get; set; }
        public virtual int Numero { get; set; }
        public virtual int Ano { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual DateTime Hora { get; set; }
        public virtual string Observacoes { get; set; }
        [XmlIgnore, IsNotAudit]
        public virtual string DescricaoCompleta 
        {
            // Numero is zero-padded to five digits and Ano is added as is, so Numero 42 and Ano 7
            // give "Protocolo Nº 00042/7 - " followed by Data in the short date pattern and Hora
            // in the long time pattern of the current culture.
            get { return "Protocolo Nº " + Numero.ToString("00000") + "/" + Ano + " - " + Data.ToString("d") + " " + Hora.ToString("T"); }
        }
        [XmlIgnore, IsNotAudit]
        public virtual string Descricao 
        {
            get { return Numero.ToString("00000") + "/" + Ano;}
        }
        public override string ToString()
        {
            // Documento must be set, or this throws.
            return Documento.Descricao + " - Protocolo: " + DescricaoCompleta;
        }

        public virtual ProtocoloModel Clonar ()
	    {
		    // Id stays 0 while Versao is copied, so the clone has no identity of its own yet.
		    var clone = new ProtocoloModel
		    {
			    Documento = Documento,
			    Ano = Ano,
			    Data = Data,
			    Hora = Hora,
			    Numero = Numero,
			    Observacoes = Observacoes,
			    Versao = Versao,
		    };

		    return clone;
	    }
    }
}
