/*
 * One member's vote: the member, described without a photo URL, and the vote type, which the
 * serializer writes by its enum member name.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System;
using System.Web;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable, XmlRoot("voto")]
    public class VotoTransfer
    {
        [XmlElement("vereador")]
        public VereadorTransfer Vereador { get; set; }

        [XmlElement("tipo")]
        public TipoVoto Tipo { get; set; }

        public VotoTransfer() { }

        public VotoTransfer(VotoModel voto)
        {
            Vereador = new VereadorTransfer(voto.Autor);
            Tipo = voto.Voto;
        }
    }
}
