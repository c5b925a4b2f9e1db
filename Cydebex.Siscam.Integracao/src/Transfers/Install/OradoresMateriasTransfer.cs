/*
 * Wraps a session header and the items that carry speaker lists into the oradores_itens root, with
 * each item written as a repeated materia element directly under the root.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Install
{
    [Serializable]
    [XmlRoot("oradores_itens")]
    public class OradoresMateriasTransfer
    {
        [XmlElement("sessao")]
        public SessaoTransfer Sessao { get; set; }

        [XmlElement("materia")]
        public List<MateriaOradoresTransfer> Materias { get; set; }

        public OradoresMateriasTransfer()
        {
        }
    }
}
