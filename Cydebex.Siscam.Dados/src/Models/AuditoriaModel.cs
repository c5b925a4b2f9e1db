/*
 * Records one audited action, with who performed it, from which machine and system version, and
 * when, plus a list of changed properties held as AuditoriaDadosModel rows.
 */
using System;
using System.Collections.Generic;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    public class AuditoriaModel : IEntidade, ISincronizavel
    {
        private IList<AuditoriaDadosModel> _dados;

        public virtual long Id { get; set; }
        public virtual int Versao { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual DateTime Hora { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Modulo { get; set; }
        public virtual UsuarioModel Usuario { get; set; }
        public virtual string Computador { get; set; }
        public virtual string VersaoSistema { get; set; }
        public virtual TipoAcao Acao { get; set; }
        public virtual IList<AuditoriaDadosModel> Dados
        {
            // Created lazily so an entry loaded without detail rows still exposes an empty,
            // addable list.
            get { return _dados ?? (_dados = new List<AuditoriaDadosModel>()); }
            set { _dados = value; }
        }
    }
}
