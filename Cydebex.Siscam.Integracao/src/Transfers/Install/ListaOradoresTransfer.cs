/*
 * Holds one speaker list: the session phase it belongs to, written as tipo_lista, and its speakers
 * as repeated orador elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Install
{
    [Serializable]
    [XmlRoot("lista_oradores")]
    public class ListaOradoresTransfer
    {
        [XmlElement("tipo_lista")]
        public string FaseSessao { get; set; }

        [XmlElement("orador")]
        public List<OradorTransfer> Oradores { get; set; }

        public ListaOradoresTransfer()
        {
        }
    }
}
