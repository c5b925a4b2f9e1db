/*
 * Links an author to a user account and records whether the author is shown by nickname in that
 * link.
 */
using System;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [System.ComponentModel.Description("Vínculos - Autores e Usuários")]
    public class AutorUsuarioModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual bool UsarApelido { get; set; }
        public virtual AutorModel Autor { get; set; }
        public virtual UsuarioModel Usuario { get; set; }

        [XmlIgnore]
        [IsNotAudit]
        public virtual TipoAcao Acao { get; set; }

        public AutorUsuarioModel()
        {
        }

        /// <summary>
        /// Copies UsarApelido from the author at creation, so later changes to the author's flag do
        /// not reach this link's copy. Marks the link as a new inclusion.
        /// </summary>
        public AutorUsuarioModel(AutorModel autor, UsuarioModel usuario)
        {
            Autor = autor;
            UsarApelido = Autor.UsarApelido;
            Usuario = usuario;
            Acao = TipoAcao.Incluir;
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual string AutorDescricao
        {
            // Chooses by the link's own flag, whereas ToString chooses by the author's flag, so
            // the two can differ.
            get { return UsarApelido ? Autor.Apelido : Autor.Nome; }
        }

        /// <summary>
        /// Delegates to the user, so Usuario must be set.
        /// </summary>
        public virtual bool TemEmail()
        {
            return Usuario.TemEmail();
        }

        public override string ToString()
        {
            return Usuario.Login + "/" + Usuario.Nome + " - Autor: " +
                   (Autor.UsarApelido ? Autor.Apelido : Autor.Nome);
        }
    }
}
