/*
 * Template variable models for workflow steps and their notifications, turning a data-layer flow
 * into display strings. FluxoModel fills flags, dates, times and the sender and receiver names on
 * top of TramitacaoModel, which receives the flow and its document. FluxoNotificacaoModel builds
 * on it and adds the status description and the days elapsed since the notification date.
 */
using System;
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Descriptions;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    #region FluxoModel
    public class FluxoModel : TramitacaoModel
    {
        // Constructor
        public FluxoModel(Dados.Models.FluxoModel fluxo) : base(fluxo, fluxo.Documento)
        {
            // Preeche
            this.FluxoApenasResposta = fluxo.ApenasResposta ? "Sim" : "Não";
            // Dates use dd/MM/yyyy and times use HH:mm, so seconds are dropped from the hour
            // fields.
            this.FluxoDataRecebimento = String.Format("{0:dd/MM/yyyy}", fluxo.DataRecebimento);
            this.FluxoHoraRecebimento = String.Format("{0:HH:mm}", fluxo.HoraRecebimento);
            this.FluxoHoraEnvio = String.Format("{0:HH:mm}", fluxo.HoraEnvio);
            this.FluxoHoraResposta = String.Format("{0:HH:mm}", fluxo.RespostaHora);

            // Usuarios
            if (fluxo.RemetenteUsuario != null)
                this.FluxoRemetenteUsuario = fluxo.RemetenteUsuario.Nome;
            // Without a sender or a receiving user, the matching name stays null.
            if (fluxo.UsuarioRecebimento != null)
                this.FluxoUsuarioRecebimento = fluxo.UsuarioRecebimento.Nome;
        }

        // Publicas
        public String FluxoStatus { get; set; }
        public String FluxoApenasResposta { get; set; }
        public String FluxoDataRecebimento { get; set; }
        public String FluxoRemetenteUsuario { get; set; }
        public String FluxoUsuarioRecebimento { get; set; }
        public String FluxoHoraResposta { get; set; }
        public String FluxoHoraEnvio { get; set; }
        public String FluxoHoraRecebimento { get; set; }
        
    }
    #endregion

    #region FluxoNotificaçãoModel
    public class FluxoNotificacaoModel : FluxoModel
    {
        // Constructor
        public FluxoNotificacaoModel(Dados.Models.FluxoNotificacaoModel fluxoNotificacao) : base(fluxoNotificacao.Fluxo)
        {
            // Counts whole elapsed days, truncated, so a notification 5 days and 20 hours old
            // gives 5.
            int diasvencimento = DateTime.Now.Subtract(fluxoNotificacao.Data).Days;

            // First throws InvalidOperationException when no entry in StatusFluxoDescricao.Lista
            // matches the status. FluxoStatus is set only in this subclass.
            this.FluxoStatus = StatusFluxoDescricao.Lista.First(f => f.Tipo == fluxoNotificacao.StatusFluxo).Descricao;

            // For a date 5 days ago the fields become "5", "5 dias" and "há 5 dias". A date from
            // today or the future leaves all three null.
            if (diasvencimento > 0)
            {
                this.FluxoNotificacaoDias = diasvencimento.ToString();
                this.FluxoNotificacaoDiasExtenso = this.FluxoNotificacaoDias + (diasvencimento == 1 ? " dia" : " dias");
                this.FluxoNotificacaoDiasExtensoEx = "há " + this.FluxoNotificacaoDiasExtenso;
            }
        }

        // Publicas
        public String FluxoNotificacaoDias { get; set; }
        public String FluxoNotificacaoDiasExtenso { get; set; }
        public String FluxoNotificacaoDiasExtensoEx { get; set; }
    }
    #endregion
}
