/*
 * Turns the form's fields into routing entries (tramitações) and saves them in one of three ways:
 * a single entry, one entry per selected recipient, or one entry per document in _documentos.
 * Every save path first builds a fresh _tramitacao with Criar and fills it with Preencher, which
 * throws ValidacaoExcecao before any field is written when no sender or recipient is chosen. It
 * then registers document-generation events on a TramitacaoService with IncluiGeracaoDocumentos,
 * and for batches expands the entry with ConstuirLote. Saving offers protocol labels, and on
 * success the entries are e-mailed and the window closes or is reset through Limpar.
 */
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Dados.Servicos.Eventos;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Texto.Eventos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views.Documentos.Tramitacao
{
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// Copies the form into _tramitacao. With simples set, only the sender, the reply-only
        /// flag, Publicar and the next-step rule are filled, which is what the multi-recipient path
        /// needs before ConstuirLote builds the per-recipient entries. Both author checks run
        /// before any assignment, so a validation failure leaves the entry untouched.
        /// </summary>
        private void Preencher(Boolean simples = false)
        {
            var remetente = RemetenteAutorControl.Autor;
            if (remetente == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, RemetenteAutorControl);

            AutorModel destinatario = null;
            if (!simples)
            {
                destinatario = DestinatarioAutorControl.Autor;
                if (destinatario == null)
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, DestinatarioAutorControl);
            }

            // ApenasResposta exists only on FluxoModel, so other routing kinds skip the reply-only
            // checkbox.
            var fluxo = _tramitacao as FluxoModel;
            if (fluxo != null) fluxo.ApenasResposta = EnvioApenasRespostaCheckBox.Checked;

            _tramitacao.RemetenteUsarApelido = remetente.UsarApelido;
            _tramitacao.Remetente = remetente;
            if (!simples)
            {
                _tramitacao.DestinatarioUsarApelido = destinatario.UsarApelido;
                _tramitacao.Destinatario = destinatario;
                // The "no document" radio button wins over whatever the link/generate control
                // currently holds.
                _tramitacao.DocumentoVinculado = TramitacaoSemDocumentoRadioButton.Checked
                                                     ? null
                                                     : TramitacaoVincularGerarDocumentosControle.Documento;

                // A list entry whose Id is 0 or below clears the purpose instead of storing its
                // Tipo.
                var objetivo = (TipoPorAutorListaViewModel)ObjetivoListaSource.Current;
                _tramitacao.Objetivo = objetivo.Id > 0 ? objetivo.Dados.Tipo : null;

                // A blank send date falls back to today with the time stripped, so DataEnvio
                // always has a value while DataPrazo may stay null.
                var dataEnvio = !TramitacaoDataEnvioTextBox.IsNullOrEmpty()
                                    ? TramitacaoDataEnvioTextBox.Date
                                    : DateTime.Now.Date;
                _tramitacao.DataEnvio = dataEnvio;

                _tramitacao.DataPrazo = !TramitacaoDataPrazoTextBox.IsNullOrEmpty()
                                            ? TramitacaoDataPrazoTextBox.Date
                                            : default(DateTime?);

                _tramitacao.Complemento = TramitacaoComplementoTextBox.Text;

                _tramitacao.Resposta.Data = !RespostaDataTextBox.IsNullOrEmpty()
                                                ? RespostaDataTextBox.Date
                                                : default(DateTime?);

                var resultado = (TipoModel)ResultadoListaSource.Current;
                _tramitacao.Resposta.Resultado = resultado.Id > 0 ? resultado : null;

                _tramitacao.Resposta.Observacoes = RespostaObservacoesTextBox.Text;

                _tramitacao.Resposta.DocumentoVinculado = RespostaSemDocumentoRadioButton.Checked
                                                              ? null
                                                              : RespostaVincularGerarDocumentosControle.Documento;

                // Caso a data da resposta esteja em branco mas haja dados de resposta, marca a tramitação como "respondida"
                Boolean respostaPreenchida = _tramitacao.Resposta.Data.HasValue;
                // With automatic reply enabled, any reply content counts as an answer even without
                // a date. For example, a blank date with Observacoes "ok" makes respostaPreenchida
                // true and stamps Resposta.Data with today.
                if (!respostaPreenchida && this.Configuracao2.TramitacaoRespostaAutomatica)
                {
                    respostaPreenchida = _tramitacao.Resposta.Resultado != null ||
                                         !string.IsNullOrEmpty(_tramitacao.Resposta.Observacoes) ||
                                         _tramitacao.Resposta.DocumentoVinculado != null;
                    if (respostaPreenchida)
                    {
                        _tramitacao.Resposta.Data = DateTime.Now.Date;
                    }
                }
                // The Recebido status is set only for answered FluxoModel entries, and only when
                // the inbox setting or _tramitarCaixaEntrada is on.
                if (respostaPreenchida)
                {
                    // Tramitações que usam cx. de entrada, serão inseridas como recebidas ao serem salvas
                    if (this.Configuracao2.TramitacaoUsarCaixaEntrada || _tramitarCaixaEntrada)
                    {
                        var tramitacaoFluxo = _tramitacao as FluxoModel;
                        if (tramitacaoFluxo != null) tramitacaoFluxo.Status = StatusFluxo.Recebido;
                    }
                }
            }

            // Applied in both modes, so batch entries also carry the publish choice.
            _tramitacao.Publicar = PublicarCheckBox.Checked;

            // When a next-step rule is selected, its CriarTramite builds a follow-up entry from
            // the filled _tramitacao using the "próximo trâmite" fields. The follow-up uses the
            // same today fallback for its send date and is appended to Filhos.
            var regra = RegraViewSource.Current as TramitacaoResultadoViewModel;
            if (regra != null)
            {
                var dataEnvio = !ProximoTramiteDataEnvioTextBox.IsNullOrEmpty()
                                    ? ProximoTramiteDataEnvioTextBox.Date
                                    : DateTime.Now.Date;
                var dataPrazo = default(DateTime?);
                if (!ProximoTramiteDataPrazoTextBox.IsNullOrEmpty())
                    dataPrazo = ProximoTramiteDataPrazoTextBox.Date;
                var complemento = ProximoTramiteComplementoTextBox.Text;

                var proximo = regra.Dados.CriarTramite(_tramitacao, dataEnvio, dataPrazo, complemento);

                var proximoFluxo = proximo as FluxoModel;
                // The follow-up is sent on behalf of the logged-in Usuario, not the sender chosen
                // on the form.
                if (proximoFluxo != null) proximoFluxo.RemetenteUsuario = Usuario;

                _tramitacao.Filhos.Add(proximo);
            }
        }

        /// <summary>
        /// Prepares the form for another entry after a successful save when the window stays open.
        /// It replaces _tramitacao through Criar for the same _documento, empties the date and text
        /// fields, and sets every document choice back to "no document". It also turns
        /// multi-recipient mode off and clears _destinatarios.
        /// </summary>
        private void Limpar()
        {
            _tramitacao = Criar(_documento, true);

            TramitacaoDataEnvioTextBox.Clear();
            TramitacaoDataPrazoTextBox.Clear();
            TramitacaoComplementoTextBox.Clear();

            RespostaDataTextBox.Clear();
            RespostaObservacoesTextBox.Clear();

            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;

            TramitacaoVincularGerarDocumentosControle.Reiniciar();
            TramitacaoSemDocumentoRadioButton.Checked = true;

            RespostaVincularGerarDocumentosControle.Reiniciar();
            RespostaSemDocumentoRadioButton.Checked = true;

            DestinatariosVincularGerarDocumentosControle.Reiniciar();
            DestinatariosSemDocumentoRadioButton.Checked = true;
            MultiplosDestinatariosCheckBox.Checked = false;
            _destinatarios.Clear();

            RemetenteAutorControl.ReiniciarCampos();
            DestinatarioAutorControl.ReiniciarCampos();
        }

        /// <summary>
        /// Registers events on the service before anything is saved. Clone events run while the
        /// batch is built, so each generated entry can get its own copy of the linked or reply
        /// document. TrocarPaiPeloTramite is taken from _geradoSubDocumentoTramitacao or
        /// _geradoSubDocumentoResposta.
        /// </summary>
        private void IncluiGeracaoDocumentos(TramitacaoService service)
        {
            var multiplosDocumentos = TramitacaoGerarMultiplosDocumentosCheckBox.Checked ||
                                      DestinatariosGerarMultiplosDocumentosCheckBox.Checked;
            if (multiplosDocumentos)
            {
                var eventoC = ServiceLocator.Get<ClonarDocumentoVinculadoTramitacaoServiceEvento>();
                eventoC.TrocarPaiPeloTramite = _geradoSubDocumentoTramitacao;
                service.AdicionarConstruirLoteItemEvento(eventoC);
            }

            var respostaMultiplosDocumentos = RespostaGerarMultiplosDocumentosCheckBox.Checked;
            if (respostaMultiplosDocumentos)
            {
                var eventoC = ServiceLocator.Get<ClonarRespostaDocumentoVinculadoTramitacaoServiceEvento>();
                eventoC.TrocarPaiPeloTramite = _geradoSubDocumentoResposta;
                service.AdicionarConstruirLoteItemEvento(eventoC);
            }

            // The variable-replacement event runs per built item whenever any clone event was
            // registered, after those clone events in registration order; otherwise it runs once
            // before saving.
            var eventoV = ServiceLocator.Get<TrocarVariaveisEmentaTramitacaoDocumentoVinculadoEvento>();
            if (multiplosDocumentos || respostaMultiplosDocumentos)
            {
                service.AdicionarConstruirLoteItemEvento(eventoV);
            }
            else
            {
                service.AdicionarAntesSalvarEvento(eventoV);
            }

            // The link event is added to the save step only when the TramitacaoVincularDocumentos
            // setting is enabled.
            if (this.Configuracao2.TramitacaoVincularDocumentos)
            {
                service.AdicionarSalvarEvento(ServiceLocator.Get<VincularDocumentosTramitacao>());
            }
        }

        /// <summary>
        /// Used only for the multi-recipient batch and must run after ConstuirLote, because each
        /// event receives the finished list. For the template's linked document and reply document,
        /// it hangs a before-save event on the original document carrying a clone of it and all
        /// built entries.
        /// </summary>
        private void JuntarDocumentos(List<TramitacaoModel> tramitacoes)
        {
            if (_tramitacao.TemDocumentoVinculado())
            {
                var origem = _tramitacao.DocumentoVinculado;
                var evento = new JuntarVariosDocumentosTramitacaoEvento(origem.Clonar(ArquivoModelService), tramitacoes, null);
                origem.AdicionarAntesSalvarEvento(evento);
            }

            if (_tramitacao.TemRespostaDocumentoVinculado())
            {
                var origem = _tramitacao.Resposta.DocumentoVinculado;
                var evento = new JuntarVariosDocumentosTramitacaoEvento(origem.Clonar(ArquivoModelService), tramitacoes, null);
                origem.AdicionarAntesSalvarEvento(evento);
            }
        }

        /// <summary>
        /// Nothing is printed for an empty list or when the user's setting is off.
        /// </summary>
        private void ImprimirEtiquetaProtocolo(List<DocumentoModel> documentos)
        {
            if (documentos.Any() && UsuarioConfiguracao.ImprimirEtiquetaAposProtocolar)
            {
                ImprimirEtiquetaTermica(documentos);
            }
        }

        [TransacaoAspect]
        protected virtual Boolean Incluir(TramitacaoService service)
        {
            var documentos = _tramitacao.DocumentosVinculadosProtocolados(true);

            service.Salvar(_tramitacao);

            ImprimirEtiquetaProtocolo(documentos);
            return false;
        }

        [ExcecaoAspect]
        protected virtual void IncluirClick(Object sender, EventArgs e)
        {
            _tramitacao = Criar(_documento, UsuarioConfiguracao.PublicarCadastros);
            Preencher();

            var service = ServiceLocator.Get<TramitacaoService>();
            IncluiGeracaoDocumentos(service);

            if (Incluir(service))
            {
                _emailService.EnviarEmail(_tramitacao);
                // A notification is created only when the document's type assigns Tramitacao to
                // the current user.
                if (_tramitacao.Documento.TipoDocumento.TemAtribuicao(TipoAtribuicao.Tramitacao, Usuario))
                {
                    _notificacaoService.CriaNotificacao(_tramitacao);
                }
                ShowNotifyIconBalloonTip(ToolTipIcon.Info,
                                         String.Concat("TRAMITAÇÃO ", _tramitacao.Sequencia,
                                                       " cadastrada com êxito!"));
                // The user's setting chooses between closing with OK and clearing the form for the
                // next entry.
                if (UsuarioConfiguracao.FecharJanelaCadastrar)
                {
                    Sair(DialogResult.OK, true);
                }
                else
                {
                    this.Limpar();
                }
            }
        }

        [ExcecaoAspect]
        protected virtual Boolean IncluirMultiplos(TramitacaoService service, List<TramitacaoModel> tramitacoes)
        {
            var documentos = tramitacoes.SelectMany(s => s.DocumentosVinculadosProtocolados(true)).ToList();

            var valido = DoWork("Incluindo " + tramitacoes.Count + " Tramitações...", tramitacoes,
                                (tramite, i) =>
                                    {
                                        using (var uw = new UnidadeTrabalho(Session))
                                        {
                                            service.Salvar(tramite);
                                            uw.Salvar();
                                        }
                                    });

            if (valido)
            {
                ImprimirEtiquetaProtocolo(documentos);
            }
            return valido;
        }

        [ExcecaoAspect]
        private void IncluirMultiplosClick(Object sender, EventArgs e)
        {
            if (_destinatarios.None())
                throw new ValidacaoExcecao("Selecione ao menos um destinatário!", DestinatariosGroupBox);

            // The entry is created from the recipients' document control, and Preencher(true)
            // skips the recipient, dates and reply, which vary per recipient.
            _tramitacao = Criar(_documento, DestinatariosVincularGerarDocumentosControle.Documento);
            Preencher(true);

            var service = ServiceLocator.Get<TramitacaoService>();
            IncluiGeracaoDocumentos(service);


            // Each selected recipient becomes a DestinatarioEnvioDados, and ConstuirLote produces
            // one entry for each.
            var destinatarios = _destinatarios.Select(s => new DestinatarioEnvioDados(s.Dados)).ToList();
            var tramitacoes = service.ConstuirLote(_tramitacao, destinatarios);

            JuntarDocumentos(tramitacoes);

            if (IncluirMultiplos(service, tramitacoes))
            {
                _emailService.EnviarEmail(tramitacoes);
                ShowNotifyIconBalloonTip(ToolTipIcon.Info, "TRAMITAÇÃO EM LOTE cadastrada com êxito!");

                if (UsuarioConfiguracao.FecharJanelaCadastrar)
                {
                    Sair(DialogResult.OK, true);
                }
                else
                {
                    this.Limpar();
                }
            }
        }

        [ExcecaoAspect]
        protected virtual Boolean IncluirLote(TramitacaoService service, List<TramitacaoModel> tramitacoes)
        {
            var documentos = tramitacoes.SelectMany(s => s.DocumentosVinculadosProtocolados(true)).ToList();

            var valido = DoWork("Incluindo " + tramitacoes.Count + " Tramitações...", tramitacoes,
                                (tramitacao, i) =>
                                    {
                                        using (var uw = new UnidadeTrabalho(Session))
                                        {
                                            service.Salvar(tramitacao);
                                            uw.Salvar();
                                        }
                                    });

            if (valido)
            {
                ImprimirEtiquetaProtocolo(documentos);
            }
            return valido;
        }

        [ExcecaoAspect]
        protected virtual void IncluirLoteClick(Object sender, EventArgs e)
        {
            _tramitacao = Criar(_documento, UsuarioConfiguracao.PublicarCadastros);
            Preencher();

            var service = ServiceLocator.Get<TramitacaoService>();
            IncluiGeracaoDocumentos(service);

            var tramitacoes = service.ConstuirLote(_tramitacao, _documentos);
            if (IncluirLote(service, tramitacoes))
            {
                _emailService.EnviarEmail(tramitacoes);

                ShowNotifyIconBalloonTip(ToolTipIcon.Info, "TRAMITAÇÃO EM LOTE cadastrada com êxito!");
                Sair(DialogResult.OK, true);
            }
        }

        [ExcecaoAspect]
        protected virtual Boolean AlterarLote(TramitacaoService service, List<TramitacaoModel> tramites)
        {
            var documentos = tramites.SelectMany(s => s.DocumentosVinculadosProtocolados(true)).ToList();
            var valido = DoWork("Alterando " + tramites.Count + " Tramitações...", tramites, (tramite, i) =>
            {
                using (var uw = new UnidadeTrabalho(Session))
                {
                    service.Salvar(tramite);
                    uw.Salvar();
                }
            });

            if (valido)
            {
                ImprimirEtiquetaProtocolo(documentos);
            }
            return valido;
        }
    }
}
