/*
 * Groups agenda items under a session phase. The phase id and description become attributes, and
 * the items go inside materias. One constructor takes plain documents and the other takes session
 * document links; both map each one to an item with the same parameters.
 */
using Cydebex.Siscam.Dados.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable, XmlRoot("fase")]
    public class FaseTransfer
    {
        [XmlAttribute("id")]
        public long Id { get; set; }

        [XmlAttribute("valor")]
        public String Valor { get; set; }

        [XmlArray("materias"), XmlArrayItem("materia")]
        public List<MateriaTransfer> Materias { get; set; }

        public FaseTransfer() { }

        public FaseTransfer(Dictionary<String, Object> parametros, TipoModel fase, IEnumerable<DocumentoModel> materias)
        {
            Id = fase.Id;
            Valor = fase.Descricao;
            // Item order follows the sequence passed in, and an empty sequence gives an empty
            // materias element.
            Materias = materias.Select(s => new MateriaTransfer(parametros, s)).ToList();
        }

        public FaseTransfer(Dictionary<String, Object> parametros, TipoModel fase, IEnumerable<SessaoDocumentoVinculoModel> materias)
        {
            Id = fase.Id;
            Valor = fase.Descricao;
            Materias = materias.Select(s => new MateriaTransfer(parametros, s)).ToList();

        }
    }
}
