/*
 * Lists council members sorted by name. The parameters dictionary is handed to each member so that
 * photo URLs can be built; the one-argument form passes an empty dictionary, so no photo URL
 * appears.
 */
using Cydebex.Siscam.Dados.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable, XmlRoot("vereadores")]
    public class VereadoresTransfer
    {
        [XmlElement("vereador")]
        public List<VereadorTransfer> Vereadores { get; set; }

        public VereadoresTransfer() { }

        public VereadoresTransfer(IEnumerable<PoliticoModel> vereadores) :
            this(new Dictionary<String, Object>(), vereadores) { }

        public VereadoresTransfer(Dictionary<String, Object> parametros, IEnumerable<PoliticoModel> vereadores)
        {
            // OrderBy on strings compares them with the current culture's rules.
            Vereadores = vereadores.Select(s => new VereadorTransfer(parametros, s)).OrderBy(ob => ob.Nome).ToList();
        }
    }
}
