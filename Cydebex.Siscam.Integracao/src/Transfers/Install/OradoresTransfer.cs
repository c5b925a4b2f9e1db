/*
 * Packages a session header with its speaker lists under the oradores_sessao root, each list
 * written directly as a repeated lista_oradores element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Install
{
    [Serializable]
    [XmlRoot("oradores_sessao")]
    public class OradoresTransfer
    {
        [XmlElement("sessao")]
        public SessaoTransfer Sessao { get; set; }

        [XmlElement("lista_oradores")]
        public List<ListaOradoresTransfer> ListaOradores { get; set; }

        public OradoresTransfer()
        {
        }
    }
}
