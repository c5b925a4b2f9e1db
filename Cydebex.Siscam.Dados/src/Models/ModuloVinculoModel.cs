/*
 * Link entity that places one ModuloModel under another as parent and child, with an integer
 * Indice kept on each link.
 */
using System;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    public class ModuloVinculoModel : IEntidade, ISincronizavel
    {
        [IsNotAudit]
        public virtual Int64 Id
        {
            get;
            set;
        }
        [IsNotAudit]
        public virtual Int32 Versao { get; set; }
        public virtual Int32 Indice
        {
            get; 
            set;
        }
        public virtual ModuloModel Pai
        {
            get;
            set;
        }
        public virtual ModuloModel Filho
        {
            get;
            set;
        }
    }
}
