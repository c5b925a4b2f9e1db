/*
 * Recess period entity bounded by DataInicial and DataFinal, synced and audited, identified by Id
 * with a Versao.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Recessos")]
    public class RecessoModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual Int64 Id
        {
            get;
            set;
        }
        [IsNotAudit]
        public virtual Int32 Versao { get; set; }
        public virtual DateTime DataInicial
        {
            get;
            set;
        }
        public virtual DateTime DataFinal
        {
            get;
            set;
        }
        /// <summary>
        /// Both dates are written day first, with '/' replaced by the current culture's date
        /// separator.
        /// </summary>
        public override string ToString()
        {
            return DataInicial.ToString("dd/MM/yyyy") + " - " + DataFinal.ToString("dd/MM/yyyy");
        }
    }
}
