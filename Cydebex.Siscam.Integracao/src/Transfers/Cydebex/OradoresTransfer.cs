/*
 * Speaker lists for a whole session. Each list is a repeated listaOradores element directly under
 * the root, with no wrapper element.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable, XmlRoot("oradoresSessao")]
    public class OradoresTransfer
    {
        [XmlElement("sessao")]
        public SessaoTransfer Sessao { get; set; }

        [XmlElement("listaOradores")]
        public List<ListaOradoresTransfer> ListaOradores { get; set; }
    }
}
