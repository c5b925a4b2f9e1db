/*
 * Stores a political party as a typed base record with an acronym.
 */
using System;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [System.ComponentModel.Description("Partidos")]
    public class PartidoModel : TipoBaseModel
    {
        /// <summary>
        /// Fixes the record kind to party for every constructor, since the others chain here.
        /// </summary>
        public PartidoModel()
        {
            Tipo = Tipo.Partido;
        }

        public PartidoModel(string descricao, string sigla)
            : this()
        {
            Descricao = descricao;
            Descricoes = descricao;
            Sigla = sigla;
        }

        /// <summary>
        /// Uses the acronym as the description too, so PartidoModel("ABC") displays "ABC - ABC".
        /// </summary>
        public PartidoModel(string sigla)
            : this(sigla, sigla)
        {
        }

        public virtual string Sigla { get; set; }

        [XmlIgnore]
        [IsNotAudit]
        public virtual string DescricaoCompleta
        {
            get { return Sigla + " - " + Descricao; }
        }

        public override string ToString()
        {
            return Sigla + " - " + Descricao;
        }
    }
}
