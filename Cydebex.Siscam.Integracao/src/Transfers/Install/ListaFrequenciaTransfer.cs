/*
 * Holds one attendance call for the voting panel: its number, a description of the moment, an
 * optional time, and the councillors with their presence.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Install
{
    [Serializable]
    [XmlRoot("chamada")]
    public class ListaFrequenciaTransfer
    {
        [XmlElement("nr_chamada")]
        public String Numero { get; set; }

        [XmlElement("descricao_chamada")]
        public String Momento { get; set; }

        [XmlElement("hora_chamada", DataType = "time")]
        public DateTime? Hora { get; set; }

        /// <summary>
        /// There is no wrapping element, so each councillor appears as a repeated vereador child of
        /// chamada.
        /// </summary>
        [XmlElement("vereador")]
        public List<VereadorTransfer> Vereadores { get; set; }

        public ListaFrequenciaTransfer()
        {
        }
    }
}
