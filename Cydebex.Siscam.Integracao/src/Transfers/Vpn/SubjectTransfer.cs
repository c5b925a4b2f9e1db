/*
 * Builds the subject document for the panel in one of two shapes. One is the member roster with
 * session head counts; the other is the numbered agenda items with the session header. Each
 * constructor fills only its own half and leaves the other list null, and the serializer omits a
 * null list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Cydebex.Siscam.Dados.Models;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Vpn
{
    [Serializable, XmlRoot("subject")]
    public class SubjectTransfer
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlElement("sessao")]
        public SessaoTransfer Sessao { get; set; }

        [XmlElement("votacao")]
        public List<MateriaTransfer> Materias { get; set; }

        [XmlElement("membro")]
        public List<VereadorTransfer> Vereadores { get; set; }

        public SubjectTransfer() { }

        public SubjectTransfer(IEnumerable<PoliticoModel> politicos)
        {
            // Members are sorted by panel index, so the roster follows seat order. Votantes counts
            // all of them.
            Vereadores = politicos.Select(s => new VereadorTransfer(s)).OrderBy(ob => ob.Indice).ToList();

            Sessao = new SessaoTransfer
            {
                Votantes = Vereadores.Count,
                Presidente = ObterIndice("Presidente"),
                VicePresidente = ObterIndice("Vice")
            };
        }

        private int ObterIndice(string cargo)
        {
            // First member in seat order whose role text starts with the given word, ignoring
            // case. "Vice" matches a Vice-Presidente role and "Presidente" does not, so the two
            // lookups stay apart.
            var vereador = Vereadores.FirstOrDefault(f => f.Cargo.StartsWith(cargo, StringComparison.CurrentCultureIgnoreCase));
            return vereador == null ? 0 : vereador.Indice;
        }

        public SubjectTransfer(IEnumerable<SessaoDocumentoVinculoModel> vinculos)
        {
            var indice = 1;
            // The captured counter increases as ToList walks the links, giving 1, 2, 3 in their
            // order.
            Materias = vinculos.Select(s => new MateriaTransfer(s, indice++)).ToList();
        }

        public SubjectTransfer(SessaoDocumentoModel sessaoDocumento) : this(sessaoDocumento.Documentos)
        {
            // Runs after the chained constructor has numbered the items. In this shape the head
            // counts stay 0.
            Sessao = new SessaoTransfer(sessaoDocumento.Sessao);
        }
    }
}
