/*
 * Places a module inside a menu, given as a TipoModel, with its route and a flag that hides the
 * entry.
 */
using System;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    public class ModuloMenuModel : IEntidade, ISincronizavel
    {
        [IsNotAudit]
        public virtual Int64 Id
        {
            get;
            set;
        }
        [IsNotAudit]
        public virtual Int32 Versao { get; set; }
        public virtual TipoModel Menu
        {
            get;
            set;
        }
        public virtual ModuloModel Modulo
        {
            get;
            set;
        }
        public virtual String Rota
        {
            get;
            set;
        }
        public virtual Boolean Oculto
        {
            get;
            set;
        }
        /// <summary>
        /// Built from Menu.Descricoes and Modulo.Nome, so both references must be set, or reading
        /// this property throws NullReferenceException.
        /// </summary>
        public virtual String Descricao
        {
            get { return Menu.Descricoes + " - " + Modulo.Nome; }
        }
    }
}
