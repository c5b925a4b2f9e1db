/*
 * Holds the session header used in panel messages: the number as text, the year, the date, the
 * type id and description, and a count of recorded attendance.
 */
using System;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Install
{
    [Serializable]
    [XmlRoot("sessao")]
    public class SessaoTransfer
    {
        [XmlElement("numero")]
        public String Numero { get; set; }

        [XmlElement("ano")]
        public int Ano { get; set; }

        /// <summary>
        /// Data is written as xs:date, so the time of day is dropped.
        /// </summary>
        [XmlElement("data", DataType = "date")]
        public DateTime Data { get; set; }

        [XmlElement("id_tipo")]
        public long TipoId { get; set; }

        [XmlElement("desc_tipo")]
        public String TipoDescricao { get; set; }

        [XmlElement("qtde_reg_presencas")]
        public int Presencas { get; set; }

        public SessaoTransfer()
        {
        }
    }
}
