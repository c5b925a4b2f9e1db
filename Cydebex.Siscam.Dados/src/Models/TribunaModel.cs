/*
 * Records an author who speaks at a session's tribune, with subject, sequence, and whether the
 * author is shown by nickname.
 */
using System;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [System.ComponentModel.Description("Sessões Tribunas")]
    public class TribunaModel : IEntidade, IAuditoria, ISincronizavel
    {
        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }
        public virtual SessaoModel Sessao { get; set; }
        public virtual bool UsarApelido { get; set; }
        public virtual AutorModel Autor { get; set; }
        public virtual string Assunto { get; set; }
        public virtual int Sequencia { get; set; }

        public override string ToString()
        {
            return Sessao.Descricao + " - Autor: " + (UsarApelido ? Autor.Apelido : Autor.Nome);
        }

        /// <summary>
        /// Picks nickname or name by this record's own flag; ToString makes the same choice after
        /// the session description.
        /// </summary>
        public virtual string AutorDescricao()
        {
            return UsarApelido ? Autor.Apelido : Autor.Nome;
        }
    }
}
