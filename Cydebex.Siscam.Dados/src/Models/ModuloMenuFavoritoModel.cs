/*
 * A user's favourite menu entry, with an action; Descricao is read from the menu entry.
 */
namespace Cydebex.Siscam.Dados.Models
{
    [System.Serializable]
    public class ModuloMenuFavoritoModel : IEntidade, ISincronizavel
    {
        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual ModuloMenuModel ModuloMenu { get; set; }
        public virtual UsuarioModel Usuario { get; set; }
        public virtual TipoAcao Acao { get; set; }

        /// <summary>
        /// Kept out of audit and sync; throws if ModuloMenu is unset.
        /// </summary>
        [IsNotAudit]
        [IsNotSync]
        public virtual string Descricao => ModuloMenu.Descricao;
    }
}
