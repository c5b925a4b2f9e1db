/*
 * One speaker's turn: the member, time used, start and end times, and status. All of these are
 * kept as text, so they pass through without being parsed.
 */
using System;
using System.Web;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable, XmlRoot("orador")]
    public class OradorTransfer
    {
        [XmlElement("vereador")]
        public VereadorTransfer Vereador { get; set; }

        [XmlElement("tempoUtilizado")]
        public string TempoUtilizado { get; set; }
        
        [XmlElement("horaInicio")]
        public string HoraInicioFala { get; set; }

        [XmlElement("horaTermino")]
        public string HoraTerminoFala { get; set; }

        [XmlElement("status")]
        public string status { get; set; }
    }
}
