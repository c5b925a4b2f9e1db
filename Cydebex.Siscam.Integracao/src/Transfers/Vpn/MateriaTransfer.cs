/*
 * Carries one agenda item to the voting panel as a votacao element, and turns it into a vote
 * record. The constructor fills the item from a session document link, a position number and fixed
 * answer labels. ParaVotacao goes the other way.
 */
using Cydebex.Siscam.Dados.Models;
using System;
using System.Web;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Vpn
{
    [Serializable, XmlRoot("votacao")]
    public class MateriaTransfer
    {
        /// <summary>
        /// The panel position of the item travels as the id element. The document's own id travels
        /// as processo, through the Id property.
        /// </summary>
        [XmlElement("id")]
        public long Indice { get; set; }

        [XmlElement("processo")]
        public long Id { get; set; }

        [XmlElement("descricao")]
        public string Descricao { get; set; }

        [XmlElement("status")]
        public string Status { get; set; }

        [XmlElement("tipo")]
        public int Tipo { get; set; }

        [XmlElement("modelo")]
        public int Modelo { get; set; }

        [XmlElement("opcao1")]
        public string Opcao1 { get; set; }

        [XmlElement("opcao2")]
        public string Opcao2 { get; set; }

        [XmlElement("opcao3")]
        public string Opcao3 { get; set; }

        [XmlElement("opcao4")]
        public string Opcao4 { get; set; }

        [XmlElement("opcao5")]
        public string Opcao5 { get; set; }

        [XmlElement("total1")]
        public string Total1 { get; set; }

        [XmlElement("total2")]
        public string Total2 { get; set; }

        [XmlElement("total3")]
        public string Total3 { get; set; }

        [XmlElement("total4")]
        public string Total4 { get; set; }

        [XmlElement("total5")]
        public string Total5 { get; set; }

        public MateriaTransfer() { }

        /// <summary>
        /// The caller gives the position, and SubjectTransfer numbers items 1, 2, 3 in list order.
        /// Tipo and Modelo keep 0, and the five totals stay null, so no total elements are written.
        /// </summary>
        public MateriaTransfer(SessaoDocumentoVinculoModel vinculo, int indice)
        {
            Indice = indice;
            Id = vinculo.Documento.Id;
            Descricao = vinculo.Documento.DescricaoTotal;
            Status = string.Empty;
            // Only three answer labels are offered. Slots 4 and 5 are empty strings, so they still
            // serialize as empty elements.
            Opcao1 = "sim";
            Opcao2 = "abs";
            Opcao3 = "não";
            Opcao4 = string.Empty;
            Opcao5 = string.Empty;
        }

        /// <summary>
        /// Takes nothing from this object's fields. It links the given session and document in a
        /// new vote record that is marked for publishing.
        /// </summary>
        public VotacaoModel ParaVotacao(SessaoModel sessao, DocumentoModel documento)
        {
            return new VotacaoModel()
            {
                Sessao = sessao,
                Documento = documento,
                Publicar = true
            };
        }
    }
}
