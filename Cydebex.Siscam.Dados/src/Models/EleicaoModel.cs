/*
 * Describes an election by year and round, with a date, notes, a publish flag and a lazily created
 * list of EleicaoAutorModel members. Descricao and ToString both build their text from Ano and
 * Turno.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;


namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Eleições")]
    public class EleicaoModel : IEntidade, ISincronizavel, IAuditoria
    {
        #region Atributos

        private IList<EleicaoAutorModel> _membros;

        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual int Ano { get; set; }

        public virtual int Turno { get; set; }

        public virtual DateTime Data { get; set; }
        
        public virtual string Observacoes { get; set; }

        public virtual bool Publicar { get; set; }

        [XmlIgnore, IsNotAudit]
        public virtual IList<EleicaoAutorModel> Membros
        {
            // The first read creates an empty list, so callers never get null. Assigning null
            // resets the field, and the next read then creates a new empty list.
            get { return _membros ?? (_membros = new List<EleicaoAutorModel>()); }
            set { _membros = value; }
        }

        /// <summary>
        /// Propriedade criada para exibir na dowpdownlist apenas "Ano" e "Turno" ao invés de vir o padrão
        /// com o namespace e descricao da entidade.
        /// </summary>
        [XmlIgnore, IsNotAudit]
        public virtual string Descricao
        {
            // Joins the two integers with a slash and no padding. For example, Ano 1 and Turno 2
            // give "1/2".
            get { return Ano + "/" + Turno; }
        }

        #endregion

        public override string ToString()
        {
            // Returns the same text as Descricao with an "Eleições " prefix.
            // EleicaoAutorModel.ToString starts with this text.
            return "Eleições " + Ano + "/" + Turno;
        }
    }
}
