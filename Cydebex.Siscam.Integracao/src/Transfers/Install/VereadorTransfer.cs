/*
 * Describes one councillor record, shared by the councillor list, attendance calls and panel
 * items. The same type carries identity, party and legislature alongside a vote and a presence,
 * each with its time.
 */
using System;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Install
{
    [Serializable]
    [XmlRoot("vereador")]
    public class VereadorTransfer
    {
        [XmlElement("nr_vereador")]
        public long Id { get; set; }

        [XmlElement("nome_completo_vereador")]
        public String Nome { get; set; }
        
        [XmlElement("nome_parlamentar")]
        public String Apelido { get; set; }

        [XmlElement("voto_vereador")]
        public String Voto { get; set; }

        /// <summary>
        /// HoraVoto and HoraPresenca are non-nullable xs:time values, so they are always written,
        /// and unset ones appear as midnight.
        /// </summary>
        [XmlElement("hora_voto", DataType = "time")]
        public DateTime HoraVoto { get; set; }

        [XmlElement("presenca_vereador")]
        public String Presenca { get; set; }

        [XmlElement("hora_presenca", DataType = "time")]
        public DateTime HoraPresenca { get; set; }

        [XmlElement("partido")]
        public String Partido { get; set; }

        [XmlElement("legislatura")]
        public int Legislatura { get; set; }

        public VereadorTransfer()
        {
        }
    }
}
