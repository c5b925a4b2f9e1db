/*
 * Describes one council member for the panel as a membro element: panel index, names, party and
 * current board role. It also starts attendance and vote records for that member. The constructor
 * reads the politician model and leaves Voto and Ponto unset.
 */
using System;
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Integracao.Transfers.Vpn
{
    [Serializable, XmlRoot("membro")]
    public class VereadorTransfer
    {
        /// <summary>
        /// Panel seat index, parsed from the politician's Adicional1 text. The politician's id
        /// travels separately as the pin element.
        /// </summary>
        [XmlElement("id")]
        public int Indice { get; set; }

        [XmlElement("pin")]
        public long Id { get; set; }

        [XmlElement("nome")]
        public string Apelido { get; set; }

        [XmlElement("voto")]
        public string Voto { get; set; }

        [XmlElement("ponto")]
        public string Ponto { get; set; }

        [XmlElement("partido")]
        public string Partido { get; set; }

        [XmlElement("cargo")]
        public string Cargo { get; set; }

        [XmlElement("legenda")]
        public string Nome { get; set; }

        public VereadorTransfer() { }

        public VereadorTransfer(PoliticoModel politico)
        {
            int indice;
            // Prefixing "0" turns a null or empty Adicional1 into 0 and leaves digits intact: "7"
            // becomes "07", which parses to 7. Non-numeric text fails TryParse and leaves 0.
            Int32.TryParse("0"+politico.Adicional1, out indice);
            Indice = indice;
            Id = politico.Id;
            Apelido = politico.Apelido;
            Nome = politico.Nome;
            Partido = politico.PartidoSigla;
            var dataAtual = DateTime.Now.Date;
            // Picks the first board term whose start and end dates contain today. With no current
            // term, the role text falls back to Vereador.
            var role = politico.Mesas().FirstOrDefault(w => dataAtual.Between(w.DataInicio, w.DataTermino ?? DateTime.MaxValue));
            Cargo = role != null ? role.Cargo.Descricao : "Vereador";
        }

        /// <summary>
        /// Only the attendance list is linked here. The member and the presence are not taken from
        /// this object.
        /// </summary>
        public FrequenciaModel ParaFrequencia(ListaFrequenciaModel listaFrequencia)
        {
            return new FrequenciaModel()
            {
                ListaFrequencia = listaFrequencia
            };
        }

        public VotoModel ParaVoto(VotacaoModel votacao)
        {
            return new VotoModel()
            {
                Votacao = votacao
            };
        }
    }
}
