/*
 * Builds the panel's councillor list from politician records, keeping the id, name, nickname and
 * party sigla, sorted by full name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Integracao.Transfers.Install
{
    [Serializable]
    [XmlRoot("vereadores")]
    public class VereadoresTransfer
    {
        [XmlElement("vereador")]
        public List<VereadorTransfer> Vereadores { get; set; }

        public VereadoresTransfer()
        {
        }

        public VereadoresTransfer(IEnumerable<PoliticoModel> vereadores)
        {
            // Sorting on Nome happens after projection, and the vote, presence and legislature
            // fields stay at their defaults.
            Vereadores = vereadores.Select(s => new VereadorTransfer
            {
                Id = s.Id,
                Nome = s.Nome,
                Apelido = s.Apelido,
                Partido = s.Partido.Sigla
            }).OrderBy(ob => ob.Nome).ToList();
        }
    }
}
