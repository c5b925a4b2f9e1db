/*
 * Pairs a council member with a presence type for one attendance entry. The member is built with
 * no parameters, so no photo URL is produced.
 */
using Cydebex.Siscam.Dados.Models;
using System;
using System.Web;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable, XmlRoot("frequencia")]
    public class FrequenciaTransfer
    {
        [XmlElement("vereador")]
        public VereadorTransfer Vereador { get; set; }

        [XmlElement("tipo")]
        public TipoTransfer Tipo { get; set; }

        public FrequenciaTransfer() { }

        public FrequenciaTransfer(FrequenciaModel frequencia)
        {
            Vereador = new VereadorTransfer(frequencia.Autor);
            Tipo = new TipoTransfer(frequencia.Presenca);
        }
    }
}
