/*
 * Copies a session document's id, number, year, date, notes and subtype into the sessao-documento
 * XML element, and the subtype becomes the tipo element through TipoTransfer.
 */
using System;
using System.Xml.Serialization;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable]
    [XmlRoot("sessao-documento")]
    public class SessaoDocumentoTransfer
    {
        [XmlAttribute("id")]
        public long Id { get; set; }

        [XmlElement("tipo")]
        public TipoTransfer Tipo { get; set; }

        [XmlElement("numero")]
        public int Numero { get; set; }

        [XmlElement("ano")]
        public int Ano { get; set; }

        [XmlElement("data", DataType = "date")]
        public DateTime Data { get; set; }

        [XmlElement("observacoes")]
        public String Observacoes { get; set; }

        public SessaoDocumentoTransfer()
        {
        }
        
        public SessaoDocumentoTransfer(SessaoDocumentoModel sessaoDocumento)
        {
            Id = sessaoDocumento.Id;
            Numero = sessaoDocumento.Numero;
            Ano = sessaoDocumento.Ano;
            Data = sessaoDocumento.Data;
            // The cast selects the TipoTransfer(TipoBaseModel) overload, which copies Id and
            // Descricao with no null check, rather than the composition overload that tolerates
            // null.
            Tipo = new TipoTransfer((TipoBaseModel)sessaoDocumento.SubTipo);
            Observacoes = sessaoDocumento.Observacoes;
        }
    }
}
