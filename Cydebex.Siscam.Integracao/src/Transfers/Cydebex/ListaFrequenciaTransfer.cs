/*
 * Wraps an attendance list: the moment it was taken, its time, and one entry per attendance record
 * inside a lista element.
 */
using Cydebex.Siscam.Dados.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable, XmlRoot("lista-frequencia")]
    public class ListaFrequenciaTransfer
    {
        [XmlAttribute("id")]
        public long Id { get; set; }

        [XmlElement("momento")]
        public TipoTransfer Momento { get; set; }

        /// <summary>
        /// The time data type writes only the time of day and drops the date.
        /// </summary>
        [XmlElement("hora", DataType = "time")]
        public DateTime Hora { get; set; }

        [XmlArray("lista"), XmlArrayItem("frequencia")]
        public List<FrequenciaTransfer> Lista { get; set; }

        public ListaFrequenciaTransfer() { }

        public ListaFrequenciaTransfer(ListaFrequenciaModel listaFrequencia)
        {
            Id = listaFrequencia.Id;
            Momento = new TipoTransfer(listaFrequencia.Momento);
            Hora = listaFrequencia.Hora;
            // Entries keep the order of the model's Frequencias collection.
            Lista = listaFrequencia.Frequencias.Select(s => new FrequenciaTransfer(s)).ToList();
        }
    }
}
