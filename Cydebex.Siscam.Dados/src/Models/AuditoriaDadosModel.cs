/*
 * One property change inside an audit entry, holding the property name and its previous and
 * current values as text.
 */
using System;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    public class AuditoriaDadosModel : IEntidade, ISincronizavel
    {
        public virtual long Id { get; set; }
        public virtual int Versao { get; set; }
        public virtual string Propriedade { get; set; }
        public virtual string ValorAnterior { get; set; }
        public virtual string ValorAtual { get; set; }
        public virtual AuditoriaModel Auditoria { get; set; }
    }
}
