/*
 * Packages a session header with its attendance calls under the presencas root, each call written
 * as a repeated chamada element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Install
{
    [Serializable]
    [XmlRoot("presencas")]
    public class PresencasTransfer
    {
        [XmlElement("sessao")]
        public SessaoTransfer Sessao { get; set; }

        [XmlElement("chamada")]
        public List<ListaFrequenciaTransfer> Frequencias { get; set; }

        public PresencasTransfer()
        {
        }
    }
}
