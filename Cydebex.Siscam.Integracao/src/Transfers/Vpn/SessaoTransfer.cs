/*
 * Describes a session header for the panel: number, date, time, description and head counts. Date
 * and time go out as text through formatted wrappers, and the DateTime values stay out of the XML.
 * SubjectTransfer fills the counts and the president and vice indices; the session constructor
 * does not.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Extensions;

namespace Cydebex.Siscam.Integracao.Transfers.Vpn
{
    [Serializable, XmlRoot("sessao")]
    public class SessaoTransfer
    {
        [XmlElement("numero")]
        public int Numero { get; set; }

        /// <summary>
        /// Written as two-digit day, two-digit month and four-digit year, separated by slashes.
        /// Reading uses DateTime.Parse with the current culture, so incoming text must follow that
        /// culture's date order.
        /// </summary>
        [XmlElement("data")]
        public string DataFormatada
        {
            get
            {
                return Data.ToString("dd/MM/yyyy");
            }
            set
            {
                Data = DateTime.Parse(value);
            }
        }

        [XmlIgnore]
        public DateTime Data { get; set; }

        /// <summary>
        /// Only hours and minutes on a 24-hour clock, e.g. 14:30. Parsing such a bare time back
        /// gives today's date with that time.
        /// </summary>
        [XmlElement("hora")]
        public string HoraFormatada
        {
            get
            {
                return Hora.ToString("HH:mm");
            }
            set
            {
                Hora = DateTime.Parse(value);
            }
        }

        [XmlIgnore]
        public DateTime Hora { get; set; }

        [XmlElement("descricao")]
        public string Descricao { get; set; }

        [XmlElement("votantes")]
        public int Votantes { get; set; }

        [XmlElement("presentes")]
        public int Presentes { get; set; }

        [XmlElement("ausentes")]
        public int Ausentes { get; set; }

        /// <summary>
        /// Panel index of the member holding the role, or 0 when nobody matches.
        /// </summary>
        [XmlElement("presidente")]
        public int Presidente { get; set; }

        [XmlElement("vice")]
        public int VicePresidente { get; set; }

        public SessaoTransfer() { }

        public SessaoTransfer(SessaoModel sessao)
        {
            Numero = sessao.Numero;
            Data = sessao.Data.Date;
            Hora = sessao.Hora;
            Descricao = sessao.DescricaoSimples();
        }
    }
}
