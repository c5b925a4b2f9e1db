/*
 * Turns document routing steps into notification emails and sends them on background threads. For
 * each step, EnviarEmail(TramitacaoModel) builds the From address from configuration. It then
 * gathers the sending and receiving users plus entries built from the document's NovidadeModel
 * records, and keeps those whose notification flag matches the flow status. Each one goes to
 * EnviaNotificacaoPorEmail, which fills the configured body template and subject. The message then
 * goes to EnviarEmail(MailMessage), which starts its own STA thread; that thread shows tray
 * balloons, sends through the configured SMTP client and writes an audit entry from a fresh
 * service scope. Callers return before any mail is actually sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Threading;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Texto;

namespace Cydebex.Siscam.Desktop.Servicos
{
    public class EmailService
    {
        private readonly Configuracao2 _configuracoes;
        private readonly IServiceLocator _serviceLocator;
        private readonly IDomainContextAccessor _contextAccessor;
        private readonly IRepositorio<NovidadeModel> _novidadeRepositorio;

        public EmailService(Configuracao2 configuracoes, IServiceLocator serviceLocator,
                            IDomainContextAccessor contextAccessor, IRepositorio<NovidadeModel> novidadeRepositorio)
        {
            _configuracoes = configuracoes;
            _serviceLocator = serviceLocator;
            _contextAccessor = contextAccessor;
            _novidadeRepositorio = novidadeRepositorio;
        }

        public Thread EnviarEmail(MailMessage message)
        {
            // The send runs off the calling thread, and the thread is returned without being
            // joined, so a caller that needs the send finished must Join it.
            var thread = new Thread(p =>
            {
                try
                {
                    // Each send gets its own child scope; the NotifyIcon and AuditoriaService come
                    // from it, and it is disposed when the send ends.
                    using (var scope = _serviceLocator.CreateScope())
                    {
                        // Mono keeps one balloon window for the whole process, and each balloon closes
                        // the last one from the calling thread: a balloon of this thread (which runs no
                        // message loop) and the form's own balloon then wait on each other, and the mail
                        // is never sent. The balloons of the sending threads show on Windows only.
                        var tray = Environment.OSVersion.Platform == PlatformID.Win32NT ? scope.Get<NotifyIcon>() : null;
                        tray?.ShowBalloonTip(0, string.Empty,
                            "Enviando email para " + string.Join(", ", message.To.Select(s => s.User)),
                            ToolTipIcon.None);

                        // An exception here skips the success balloon and the audit entry and goes
                        // to the catch below, which shows the error on this worker thread; nothing
                        // reaches the caller.
                        using (var smtp = _configuracoes.ClienteSmtp())
                        {
                            smtp.Send(message);
                        }

                        tray?.ShowBalloonTip(0, string.Empty, "Email enviado com êxito.", ToolTipIcon.Info);

                        // This line is reached only after Send returns, so the audit trail records
                        // only mail that was handed off; the detail text is From - To - Subject.
                        scope.Get<AuditoriaService>().Auditar(TipoAcao.Email, string.Format("{0} - {1} - {2}", message.From, message.To, message.Subject), "E-mail");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Mensagem());
                }
            });

            // The apartment state must be set before Start, because it cannot change once the
            // thread runs; Windows Forms calls such as MessageBox expect STA.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();

            return thread;
        }

        public Thread EnviarEmail(IEnumerable<MailMessage> messages)
        {
            var thread = new Thread(p =>
            {
                try
                {
                    using (var scope = _serviceLocator.CreateScope())
                    {
                        // As above: no balloon from this thread under Mono.
                        var tray = Environment.OSVersion.Platform == PlatformID.Win32NT ? scope.Get<NotifyIcon>() : null;
                        tray?.ShowBalloonTip(0, string.Empty, "Enviando email para vários destinatários...",
                            ToolTipIcon.None);

                        foreach (var message in messages)
                        {
                            // A failing message is reported in a balloon and the loop continues,
                            // so one bad message does not stop the batch; the closing balloon is
                            // shown after the loop either way.
                            try
                            {
                                using (var smtp = _configuracoes.ClienteSmtp())
                                {
                                    smtp.Send(message);
                                }
                            }
                            catch (Exception ex)
                            {
                                tray?.ShowBalloonTip(0, string.Empty, ex.Mensagem(64), ToolTipIcon.Info);
                            }
                        }

                        tray?.ShowBalloonTip(0, string.Empty, "Emails enviados com êxito.", ToolTipIcon.Info);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Mensagem());
                }
            });

            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();

            return thread;
        }

        public void EnviarEmail(TramitacaoModel tramitacao)
        {
            try
            {
                // Nothing is sent unless routing emails are enabled and an SMTP user is set; that
                // user also becomes the From address.
                if (_configuracoes.DiversosTramitacaoEmail)
                {
                    if (!String.IsNullOrEmpty(_configuracoes.SmtpUsuario))
                    {
                        // The display name is the client name, " - ", and the current user's name.
                        // When OcultarUsuarioNotificacaoEmail is set it becomes the client name
                        // alone, though GetUsuario() has already been called.
                        MailAddress from = new MailAddress(_configuracoes.SmtpUsuario, _configuracoes.ClienteNome + " - " + _contextAccessor.GetUsuario().Nome);

                        if (_configuracoes.OcultarUsuarioNotificacaoEmail)
                        {
                            from = new MailAddress(_configuracoes.SmtpUsuario, _configuracoes.ClienteNome);
                        }

                        // ToList runs the query once, because both the sender and the recipient
                        // queries below enumerate it.
                        var novidades = _novidadeRepositorio.Consultar(w => w.Documento == tramitacao.Documento).ToList();

                        // Candidates are the sending party's users plus one new UsuarioModel per
                        // NovidadeModel of the same document, carrying only Nome and Email. Only
                        // active users with an email and at least one notification flag are kept,
                        // and Distinct relies on UsuarioModel's equality.
                        var remetentes = tramitacao.Remetente.Usuarios
                            .Select(s => s.Usuario)
                            .Union(novidades.Select(s => new UsuarioModel { Nome = s.Nome, Email = s.Email }))
                            .Where(w => w.Ativo && w.TemEmail())
                            .Where(w => w.NotificarRemetenteEnviado ||
                                        w.NotificarRemetenteRecebido ||
                                        w.NotificarRemetenteCancelado ||
                                        w.NotificarRemetenteRespondido ||
                                        w.NotificarRemetenteFinalizado ||
                                        w.NotificarRemetenteAssinaEnviado ||
                                        w.NotificarRemetenteAssinaRespost)
                            .Distinct()
                            .ToList();

                        // Holds the addresses already mailed, so two senders who share one address
                        // get a single message.
                        var listaEnviados = new List<string>();

                        foreach (var remetente in remetentes)
                        {
                            var podeEnviarNotificacao = false;

                            // The flow status picks which flag decides. For example, a user with
                            // only NotificarRemetenteRecebido set is mailed for Recebido and
                            // skipped for Enviado; a status without a case leaves the value false.
                            if (tramitacao.Fluxo != null)
                            {

                                switch (tramitacao.Fluxo.Status)
                                {
                                    case StatusFluxo.Enviado:
                                        podeEnviarNotificacao = remetente.NotificarRemetenteEnviado;
                                        break;
                                    case StatusFluxo.Finalizado:
                                        podeEnviarNotificacao = remetente.NotificarRemetenteFinalizado;
                                        break;
                                    case StatusFluxo.Resposta:
                                        podeEnviarNotificacao = remetente.NotificarRemetenteRespondido;
                                        break;
                                    case StatusFluxo.Recebido:
                                        podeEnviarNotificacao = remetente.NotificarRemetenteRecebido;
                                        break;
                                    case StatusFluxo.AssinarEnviado:
                                        podeEnviarNotificacao = remetente.NotificarRemetenteAssinaEnviado;
                                        break;
                                    case StatusFluxo.AssinarResposta:
                                        podeEnviarNotificacao = remetente.NotificarRemetenteAssinaRespost;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                // With no flow every candidate passes this check, but
                                // EnviaNotificacaoPorEmail returns without sending when Fluxo is
                                // null.
                                podeEnviarNotificacao = true;
                            }

                            if (podeEnviarNotificacao)
                            {
                                if (!listaEnviados.Contains(remetente.Email))
                                {
                                    EnviaNotificacaoPorEmail(tramitacao, remetente, from);
                                    listaEnviados.Add(remetente.Email);
                                }
                            }

                        }

                        // The receiving party's users go through the same filter, still reading
                        // the NotificarRemetente flags, and the same NovidadeModel entries are
                        // added again.
                        var destinatarios = tramitacao.Destinatario.Usuarios
                            .Select(s => s.Usuario)
                            .Union(novidades.Select(s => new UsuarioModel { Nome = s.Nome, Email = s.Email }))
                            .Where(w => w.Ativo && w.TemEmail())
                            .Where(w => w.NotificarRemetenteEnviado ||
                                        w.NotificarRemetenteRecebido ||
                                        w.NotificarRemetenteCancelado ||
                                        w.NotificarRemetenteRespondido ||
                                        w.NotificarRemetenteFinalizado ||
                                        w.NotificarRemetenteAssinaEnviado ||
                                        w.NotificarRemetenteAssinaRespost)
                            .Distinct()
                            .ToList();

                        // This list is separate from listaEnviados, so an address found among both
                        // senders and recipients receives two messages.
                        var listaEnviados2 = new List<string>();

                        foreach (var destinatario in destinatarios)
                        {
                            var podeEnviarNotificacao = false;

                            if (tramitacao.Fluxo != null)
                            {

                                switch (tramitacao.Fluxo.Status)
                                {
                                    case StatusFluxo.Enviado:
                                        podeEnviarNotificacao = destinatario.NotificarRemetenteEnviado;
                                        break;
                                    case StatusFluxo.Finalizado:
                                        podeEnviarNotificacao = destinatario.NotificarRemetenteFinalizado;
                                        break;
                                    case StatusFluxo.Resposta:
                                        podeEnviarNotificacao = destinatario.NotificarRemetenteRespondido;
                                        break;
                                    case StatusFluxo.Recebido:
                                        podeEnviarNotificacao = destinatario.NotificarRemetenteRecebido;
                                        break;
                                    case StatusFluxo.AssinarEnviado:
                                        podeEnviarNotificacao = destinatario.NotificarRemetenteAssinaEnviado;
                                        break;
                                    case StatusFluxo.AssinarResposta:
                                        podeEnviarNotificacao = destinatario.NotificarRemetenteAssinaRespost;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                podeEnviarNotificacao = true;
                            }

                            if (podeEnviarNotificacao)
                            {
                                if (!listaEnviados2.Contains(destinatario.Email))
                                {
                                    EnviaNotificacaoPorEmail(tramitacao, destinatario, from);
                                    listaEnviados2.Add(destinatario.Email);
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This catches only errors raised while building lists and messages; send failures
                // happen on the worker threads and are reported there.
                MessageBox.Show(ex.Mensagem());
            }
        }

        private void EnviaNotificacaoPorEmail(TramitacaoModel tramitacao, UsuarioModel usuario, MailAddress from)
        {
            // Both guards return silently: there is no address to send to, or the body has no
            // Fluxo.Status to use.
            if (usuario.Email == null) return;
            if (tramitacao.Fluxo == null) return;

            MailAddress to = new MailAddress(usuario.Email, usuario.Email);
            var variaveis = new Cydebex.Siscam.Texto.Models.Variaveis.TramitacaoModel(tramitacao, tramitacao.Documento);
            // The configured body pieces are joined with no separator, and TrocarVariavies then
            // substitutes the document and step variables. The per-user tokens are replaced only
            // after that, so one template gives each recipient their own text; $FLUXOSTATUS$ gets
            // the enum member name, e.g. Recebido.
            var texto = DocumentoTexto.TrocarVariavies(string.Join(String.Empty, _configuracoes.DiversosTramitacaoCorpoEmail), variaveis, false);
            texto = texto.Replace("$USUARIONOME$", usuario.AutoresDescricao);
            texto = texto.Replace("$USUARIOEMAIL$", usuario.Email);
            texto = texto.Replace("$FLUXOSTATUS$", tramitacao.Fluxo.Status.ToString());
            texto = InsereListaArquivo(texto, tramitacao);

            

            // The subject joins the step's Sequencia and the document's full description; with
            // Sequencia 3 it contains "Tramitação 3 do" followed by that description.
            var message = new MailMessage(from, to)
            {
                Subject = "Cydebex.Siscam 8 - Tramitação " + tramitacao.Sequencia + " do " + tramitacao.Documento.DescricaoCompleta,
                Body = texto,
                IsBodyHtml = true
            };

            // This starts one background thread per recipient and does not keep the returned
            // thread, so this method never waits for the send.
            EnviarEmail(message);
        }

        public string InsereListaArquivo(string texto, TramitacaoModel tramitacao)
        {
            string lista = string.Empty;

            // The file source is chosen in order: the reply's linked document when a reply has
            // one, else the step's linked document, else the main document. For example, with no
            // reply and no link, the main document's files are listed.
            var arquivos = tramitacao.Resposta?.DocumentoVinculado ?? tramitacao.DocumentoVinculado ?? tramitacao.Documento;

            lista = FluxoMensagemEmailFormatador.MontaDetalhesArquivos(arquivos, lista);

            texto = texto.Replace("$DOCUMENTOSANEXADOS$", lista);

            return texto;
        }

        public void EnviarEmail(IEnumerable<TramitacaoModel> tramitacoes)
        {
            // Steps run one after another, and each call catches and shows its own errors, so one
            // failing step does not stop the rest.
            foreach (var tramitacao in tramitacoes)
            {
                EnviarEmail(tramitacao);
            }
        }
    }
}
