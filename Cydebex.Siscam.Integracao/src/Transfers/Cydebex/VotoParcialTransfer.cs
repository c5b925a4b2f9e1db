/*
 * Partial vote tallies, written as attributes of a parciais element: in favour, against, blank,
 * absent and abstaining.
 */
using System;
using System.Web;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable, XmlRoot("parciais")]
    public class VotoParcialTransfer
    {
        [XmlAttribute("favor")]
        public virtual int Favor { get; set; }

        [XmlAttribute("contra")]
        public virtual int Contra { get; set; }

        [XmlAttribute("branco")]
        public virtual int Branco { get; set; }

        [XmlAttribute("ausente")]
        public virtual int Ausente { get; set; }

        [XmlAttribute("abstencao")]
        public virtual int Abstencao { get; set; }
    }
}
