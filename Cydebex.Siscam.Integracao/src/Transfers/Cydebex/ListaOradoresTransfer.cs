/*
 * One speaker list for a session phase. The phase name travels as tipoLista, and the speakers are
 * repeated orador elements.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable, XmlRoot("listaOradores")]
    public class ListaOradoresTransfer
    {
        [XmlElement("tipoLista")]
        public string FaseSessao { get; set; }

        [XmlElement("orador")]
        public List<OradorTransfer> Oradores { get; set; }
    }
}
