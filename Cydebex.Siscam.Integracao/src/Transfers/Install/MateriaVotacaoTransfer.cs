/*
 * Extends the panel item with vote totals that travel as strings in the XML and are read back as
 * integers through the matching properties.
 */
using System;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Install
{
    [Serializable]
    [XmlRoot("materia")]
    public class MateriaVotacaoTransfer : MateriaTransfer
    {
        [XmlElement("total_votos_sim")]
        public String FavorValue { get; set; }

        public int? Favor
        {
            // A missing total reads as 0 instead of null, so these nullable getters never return
            // null, and a value such as "7" converts to 7.
            get { return !String.IsNullOrEmpty(FavorValue) ? System.Convert.ToInt32(FavorValue) : 0; }
        }

        [XmlElement("total_votos_nao")]
        public String ContraValue { get; set; }

        [XmlIgnore]
        public int? Contra
        {
            get { return !String.IsNullOrEmpty(ContraValue) ? System.Convert.ToInt32(ContraValue) : 0; }
        }

        [XmlElement("total_ausentes")]
        public String AusenteValue { get; set; }

        [XmlIgnore]
        public int? Ausente
        {
            get { return !String.IsNullOrEmpty(AusenteValue) ? System.Convert.ToInt32(AusenteValue) : 0; }
        }

        [XmlElement("total_votos_abst")]
        public String AbstencaoValue { get; set; }

        [XmlIgnore]
        public int? Abstencao
        {
            get { return !String.IsNullOrEmpty(AbstencaoValue) ? System.Convert.ToInt32(AbstencaoValue) : 0; }
        }

        public MateriaVotacaoTransfer()
        {
        }
    }
}
