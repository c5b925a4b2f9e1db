/*
 * Scheduled notice for one routing record, built from a rule. It keeps the routing status at
 * creation and the due date the rule computes, and later checks that the status is unchanged.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Notificação de trâmite")]
    public class FluxoNotificacaoModel : IEntidade, ISincronizavel
    {
        #region Propriedades
        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }
        public virtual DateTime Data { get; protected set; }
        public virtual StatusFluxo StatusFluxo { get; set; }
        public virtual FluxoModel Fluxo { get; protected set; }
        public virtual FluxoNotificacaoRegraModel Regra { get; protected set; }
        public virtual StatusFluxoNotificacao Status { get; set; }
        #endregion

        #region Construtores
        public FluxoNotificacaoModel()
        {
        }

        /// <summary>
        /// Data is the start date plus the rule's DiasPrazo: day D with 3 gives D+3, and a null
        /// offset leaves D.
        /// </summary>
        public FluxoNotificacaoModel(FluxoModel fluxo, FluxoNotificacaoRegraModel regra, DateTime data)
        {
            StatusFluxo = fluxo.Status;
            Fluxo = fluxo;
            Regra = regra;
            Data = regra.CalcularData(data);
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// False once the routing record has moved to another status, so a notice for a step that
        /// has passed is not due.
        /// </summary>
        public virtual bool DeveNotificar()
        {
            return StatusFluxo == Fluxo.Status;
        }
        #endregion
    }
}
