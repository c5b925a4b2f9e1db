/*
 * Extends the agenda item with its speaker lists, written inside listasOradores with one lista
 * element for each list.
 */
using Cydebex.Siscam.Dados.Models;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable, XmlRoot("materia")]
    public class MateriaOradoresTransfer : MateriaTransfer
    {
        [XmlArray("listasOradores"), XmlArrayItem("lista")]
        public List<ListaOradoresTransfer> ListasOradores { get; set; }
    }
}
