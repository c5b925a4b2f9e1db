/*
 * Extends the panel item with the speaker lists attached to it, so an item carries all base
 * materia fields plus repeated lista_oradores elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Install
{
    [Serializable]
    [XmlRoot("materia")]
    public class MateriaOradoresTransfer : MateriaTransfer
    {
        [XmlElement("lista_oradores")]
        public List<ListaOradoresTransfer> ListaOradores { get; set; }

        public MateriaOradoresTransfer()
        {
        }
    }
}
