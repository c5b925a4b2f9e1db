/*
 * Queues and sends e-mail notices about a routed document. Notificar with a FluxoModel stores one
 * pending FluxoNotificacaoModel for each rule. The parameterless Notificar later takes the pending
 * notices while holding a shared lock. For each notice it e-mails the sender and recipient users
 * whose settings match the notice's status, marks the notice Emitido or SemPermissao, and commits
 * the unit of work before moving to the next notice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos
{
    public class FluxoNotificacaoService
    {
        private readonly FluxoNotificacaoEmailService _emailService;
        private readonly IRepositorio<FluxoNotificacaoModel> _notificacaoRepositorio;
        private readonly IRepositorio<FluxoNotificacaoRegraModel> _notificacaoRegraRepositorio;
        private readonly IUnidadeTrabalho _unidadeTrabalho;
        /// <summary>
        /// The processing loop locks on this injected object, so services given the same instance
        /// never work through pending notices at the same time.
        /// </summary>
        private readonly FluxoNotificacaoServiceLock _notificacaoLock;

        public FluxoNotificacaoService(FluxoNotificacaoEmailService emailService, IRepositorio<FluxoNotificacaoModel> notificacaoRepositorio, IRepositorio<FluxoNotificacaoRegraModel> notificacaoRegraRepositorio, IUnidadeTrabalho unidadeTrabalho, FluxoNotificacaoServiceLock notificacaoServiceLock, IServiceLocator serviceLocator)
        {
            _emailService = emailService;
            _notificacaoRepositorio = notificacaoRepositorio;
            _notificacaoRegraRepositorio = notificacaoRegraRepositorio;
            _unidadeTrabalho = unidadeTrabalho;
            _notificacaoLock = notificacaoServiceLock;
        }

        /// <summary>
        /// Stores one notice for each rule that Consultar returns, and none when there are no
        /// rules. The notice date is the routing deadline only when the rule has deadline days and
        /// the routing has a deadline. Otherwise it is dateTime. For example, a rule with deadline
        /// days and a routing due on the 10th gives the 10th, while a rule without deadline days
        /// gives dateTime.
        /// </summary>
        public void Notificar(FluxoModel tramitacao, DateTime dateTime)
        {
            var regras = _notificacaoRegraRepositorio.Consultar();
            foreach (var regra in regras)
            {
                if (regra.TemDiasPrazo() && tramitacao.TemPrazo())
                {
                    // GetValueOrDefault falls back to dateTime if DataPrazo is null even though
                    // TemPrazo returned true.
                    _notificacaoRepositorio.Salvar(new FluxoNotificacaoModel(tramitacao, regra, tramitacao.DataPrazo.GetValueOrDefault(dateTime)));
                }
                else
                {
                    _notificacaoRepositorio.Salvar(new FluxoNotificacaoModel(tramitacao, regra, dateTime));
                }
            }
        }

        /// <summary>
        /// Returns at once when nothing is pending. The private overload catches its own errors, so
        /// an exception that reaches this catch comes from loading pending notices or from a
        /// commit. Such an exception is printed and rethrown.
        /// </summary>
        public void Notificar()
        {
            try
            {
                lock (_notificacaoLock)
                {
                    // ToList fixes the set of notices before any of them is changed and saved
                    // inside the loop.
                    var pendentes = _notificacaoRepositorio.Pendentes().ToList();
                    if (pendentes.None())
                        return;
                    foreach (var notificacao in pendentes)
                    {
                        Notificar(notificacao);
                        // Commits once per notice, so notices committed earlier stay saved if
                        // a later commit throws.
                        _unidadeTrabalho.Salvar();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// The notice ends as Emitido if at least one sender or recipient user received an e-mail,
        /// and as SemPermissao if none did. Any exception is printed and swallowed. When that
        /// happens, the status update and the save for that notice are skipped, and the outer loop
        /// still commits.
        /// </summary>
        private void Notificar(FluxoNotificacaoModel notificacao)
        {
            try
            {
                var enviado = false;
                var remetente = notificacao.Fluxo.Remetente;
                // Keeps active users who have an e-mail address and at least one sender flag set.
                // A user whose only flag is Cancelado passes this filter, but no case below checks
                // that flag, so that user gets no e-mail.
                var usuariosRemetente = remetente.Usuarios.Select(s => s.Usuario).Where(w => w.Ativo && w.TemEmail()).Where(w => (w.NotificarRemetenteEnviado || w.NotificarRemetenteRecebido || w.NotificarRemetenteCancelado || w.NotificarRemetenteRespondido || w.NotificarRemetenteFinalizado || w.NotificarRemetenteAssinaEnviado || w.NotificarRemetenteAssinaRespost)).Distinct().ToList();

                // Records the addresses already mailed in this pass. A user reached twice, or two
                // users who share an address, get a single message.
                var destinatarioEmails = new List<string>();
                foreach (var usuarioTramitado in usuariosRemetente)
                {
                    var condicao = false;
                    // A status with no case here leaves condicao false, so no sender is mailed for
                    // it.
                    switch (notificacao.StatusFluxo)
                    {
                        case StatusFluxo.Enviado:
                            condicao = (usuarioTramitado.NotificarRemetenteEnviado);
                            break;
                        case StatusFluxo.Finalizado:
                            condicao = (usuarioTramitado.NotificarRemetenteFinalizado);
                            break;
                        case StatusFluxo.Resposta:
                            condicao = (usuarioTramitado.NotificarRemetenteRespondido);
                            break;
                        case StatusFluxo.Recebido:
                            condicao = (usuarioTramitado.NotificarRemetenteRecebido);
                            break;
                        case StatusFluxo.AssinarEnviado:
                            condicao = (usuarioTramitado.NotificarRemetenteAssinaEnviado);
                            break;
                        case StatusFluxo.AssinarResposta:
                            condicao = (usuarioTramitado.NotificarRemetenteAssinaRespost);
                            break;
                    }
                    if (condicao)
                    {
                        if (destinatarioEmails.Contains(usuarioTramitado.Email))
                            continue;
                        EnviaNotificacaoPorEmail(notificacao, usuarioTramitado, remetente.Descricao);
                        enviado = true;
                        destinatarioEmails.Add(usuarioTramitado.Email);
                    }
                }

                var destinatario = notificacao.Fluxo.Destinatario;
                var usuariosDestinatario = destinatario.Usuarios.Select(s => s.Usuario).Where(w => w.Ativo && w.TemEmail()).Where(w => w.NotificarDestinatarioEnviado || w.NotificarDestinatarioRecebido || w.NotificarDestinatarioCancelado || w.NotificarDestinatarioRespondido || w.NotificarDestinatarioFinalizado).Distinct().ToList();

                // The list is reset here, so an address already mailed as a sender can be mailed
                // again as a recipient.
                destinatarioEmails = new List<string>();
                foreach (var usuarioTramitado in usuariosDestinatario)
                {
                    var condicao = false;
                    // There are no cases for AssinarEnviado or AssinarResposta, so recipients are
                    // never mailed for those statuses.
                    switch (notificacao.StatusFluxo)
                    {
                        case StatusFluxo.Enviado:
                            condicao = (usuarioTramitado.NotificarDestinatarioEnviado);
                            break;
                        case StatusFluxo.Finalizado:
                            condicao = (usuarioTramitado.NotificarDestinatarioFinalizado);
                            break;
                        case StatusFluxo.Resposta:
                            condicao = (usuarioTramitado.NotificarDestinatarioRespondido);
                            break;
                        case StatusFluxo.Recebido:
                            condicao = (usuarioTramitado.NotificarDestinatarioRecebido);
                            break;
                    }
                    if (condicao)
                    {
                        if (destinatarioEmails.Contains(usuarioTramitado.Email))
                            continue;
                        EnviaNotificacaoPorEmail(notificacao, usuarioTramitado, destinatario.Descricao);
                        enviado = true;
                        destinatarioEmails.Add(usuarioTramitado.Email);
                    }
                }

                notificacao.Status = enviado ? StatusFluxoNotificacao.Notificado : StatusFluxoNotificacao.Ignorado;

                _notificacaoRepositorio.Salvar(notificacao);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Builds an HTML message addressed to the user, with the address also used as the display
        /// name. The From address comes from displayName, which is the sender or recipient
        /// description. The subject joins the routing sequence, the full document description and
        /// that name. Sending is then handed to the e-mail service together with the notice.
        /// </summary>
        private void EnviaNotificacaoPorEmail(FluxoNotificacaoModel notificacao, UsuarioModel usuario, string displayName)
        {
            if (usuario.Email == null)
                return;
            var email = new System.Net.Mail.MailAddress(usuario.Email, usuario.Email);
            var message = new System.Net.Mail.MailMessage(_emailService.From(displayName), email)
            {
                Subject = string.Format("Cydebex.Workflow - Tramitação {0} - {1} - {2}", notificacao.Fluxo.Sequencia, notificacao.Fluxo.Documento.DescricaoCompleta, displayName),
                IsBodyHtml = true,
            };
            _emailService.Enviar(message, notificacao);

        }
    }
}
