/*
 * Links a candidate author to an election, with a party, a coalition, a vote count and an order.
 * Setting Autor copies the author's UsarApelido onto this row. AutorDescricao and ToString then
 * use that flag to choose between nickname and name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;


namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Vínculos - Eleições e Autores")]
    public class EleicaoAutorModel : IEntidade, ISincronizavel, IAuditoria
    {
        #region Atributos

        /// <summary>
        /// A backing field is needed so the Autor setter can also update UsarApelido.
        /// </summary>
        private AutorModel _autor;

        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual EleicaoModel Eleicao { get; set; }

        public virtual bool UsarApelido { get; set; }        

        /// <summary>
        /// Assign a non-null author, because the setter reads its UsarApelido. The setter
        /// overwrites UsarApelido, so set UsarApelido after Autor when this row should differ from
        /// the author's own setting.
        /// </summary>
        public virtual AutorModel Autor
        {
            get { return _autor; }
            set
            {
                _autor = value;
                UsarApelido = _autor.UsarApelido;
            }
        }

        public virtual PartidoModel Partido { get; set; }

        public virtual string Coligacao { get; set; }

        /// <summary>
        /// Nullable, so a missing count stays distinct from zero votes.
        /// </summary>
        public virtual int? Votos { get; set; }

        public virtual int Ordem { get; set; }

        /// <summary>
        /// Acao realizada no registro (inclusao, alteracao ou exclusao)
        /// </summary>
        [XmlIgnore, IsNotAudit]
        public virtual TipoAcao Acao { get; set; }

        #endregion

        [XmlIgnore, IsNotAudit]
        public virtual string AutorDescricao
        {
            get
            {
                // Autor must be set. This makes the same choice between Apelido and Nome as
                // ToString.
                if (!UsarApelido)
                    return Autor.Nome;
                else
                    return Autor.Apelido;
            }
        }

        public override string ToString()
        {
            return Eleicao + " - Autor: " + (UsarApelido ? Autor.Apelido : Autor.Nome);
        }
    }
}
