/*
 * Handles the save paths and field logic of the routing form: editing one routing, editing a
 * batch, and creating one routing per selected recipient. Each save path follows the same order:
 * build or refresh the routing from the controls, register document generation with the service,
 * expand to a batch where needed, then save. After a save, protocol labels are printed for the
 * linked documents, e-mail notices go out, and the form closes. Radio-button and list-source
 * handlers keep the document-linking panels and the objective and result lists in step with the
 * chosen recipient. FoiAlterado compares the loaded routing with the controls so that closing the
 * form can offer to save.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using DocumentoModel = Cydebex.Siscam.Dados.Models.DocumentoModel;
using TramitacaoModel = Cydebex.Siscam.Dados.Models.TramitacaoModel;
using AutorModel = Cydebex.Siscam.Dados.Models.AutorModel;
using TipoModel = Cydebex.Siscam.Dados.Models.TipoModel;
using FluxoModel = Cydebex.Siscam.Dados.Models.FluxoModel;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Desktop.Views.Documentos.Tramitacao
{
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// Builds a template routing from the controls, expands it into one routing per document,
        /// then copies only the field groups whose checkboxes are ticked onto the existing selected
        /// routings. Pairing is by index, so _tramitacoes must enumerate at least as many items as
        /// ConstuirLote returns, in matching order. A shortfall throws inside the try and is shown
        /// as an error.
        /// </summary>
        protected virtual void AlterarLoteClick(object sender, EventArgs e)
        {
            try
            {
                // The template starts fresh from _documento, so unticked groups leave the selected
                // routings exactly as they were.
                _tramitacao = Criar(_documento, UsuarioConfiguracao.PublicarCadastros);
                Preencher(false);
                var service = ServiceLocator.Get<TramitacaoService>();
                IncluiGeracaoDocumentos(service);
                var tramitacoes = service.ConstuirLote(_tramitacao, _documentos);
                // The selected routings are materialised once so that the index lookups below and
                // the later AlterarLote call work on the same objects.
                var tramitacoesSelecionadas = _tramitacoes.ToList();
                for (var i = 0; i < tramitacoes.Count; i++)
                {
                    var tramitacaoSelecionada = tramitacoesSelecionadas[i];
                    if (_remetenteCheckBox.Checked)
                        tramitacaoSelecionada.Remetente = tramitacoes[i].Remetente;
                    if (_destinatarioCheckBox.Checked)
                        tramitacaoSelecionada.Destinatario = tramitacoes[i].Destinatario;
                    if (EnvioAlterarCheckBox.Checked)
                    {
                        tramitacaoSelecionada.DataEnvio = tramitacoes[i].DataEnvio;
                        tramitacaoSelecionada.DataPrazo = tramitacoes[i].DataPrazo;
                        tramitacaoSelecionada.Complemento = tramitacoes[i].Complemento;
                        tramitacaoSelecionada.Objetivo = tramitacoes[i].Objetivo;
                        tramitacaoSelecionada.DocumentoVinculado =
                            tramitacoes[i].DocumentoVinculado;
                    }
                    // Both the built routing and the selected routing must have a Resposta here,
                    // because its members are assigned without a null check.
                    if (RespostaAlterarCheckBox.Checked)
                    {
                        tramitacaoSelecionada.Resposta.DocumentoVinculado =
                            tramitacoes[i].Resposta.DocumentoVinculado;
                        tramitacaoSelecionada.Resposta.Data =
                            tramitacoes[i].Resposta.Data;
                        tramitacaoSelecionada.Resposta.Observacoes =
                            tramitacoes[i].Resposta.Observacoes;
                        tramitacaoSelecionada.Resposta.Resultado =
                            tramitacoes[i].Resposta.Resultado;
                    }
                    
                    // When inbox routing is on, either from configuration or from this form, flow
                    // items are marked Recebido. Other routing types are left untouched.
                    if (Configuracao2.TramitacaoUsarCaixaEntrada || _tramitarCaixaEntrada)
                    {
                        if (tramitacaoSelecionada is FluxoModel)
                            ((FluxoModel) tramitacaoSelecionada).Status = StatusFluxo.Recebido;
                    }
                }
                // The success notice and closing run only when AlterarLote reports true.
                if (AlterarLote(service, tramitacoesSelecionadas))
                {
                    ShowNotifyIconBalloonTip(ToolTipIcon.Info, "TRAMITAÇÃO EM LOTE alterada com êxito!");
                    Sair(DialogResult.OK, true);
                }
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// Saves each routing in its own unit of work through DoWork, which reports progress
        /// against the count and returns whether the run succeeded. The protocoled documents are
        /// gathered before saving, and labels are printed only when every save succeeded. Any
        /// exception is shown and yields false.
        /// </summary>
        protected virtual bool IncluirMultiplosLote(TramitacaoService service, List<TramitacaoModel> tramitacoes)
        {
            try
            {
                var documentos = tramitacoes
                    .SelectMany(s => s.DocumentosVinculadosProtocolados(true))
                    .ToList();
                var incluido = DoWork(String.Format("Incluindo {0} Tramitações", tramitacoes.Count), tramitacoes,
                    (tramite, i) =>
                    {
                        // A separate UnidadeTrabalho per routing means each save is committed on
                        // its own rather than as one transaction for the whole batch.
                        using (var uow = new UnidadeTrabalho(Session))
                        {
                            service.Salvar(tramite);
                            uow.Salvar();
                        }
                    });
                if (incluido)
                    ImprimirEtiquetaProtocolo(documentos);
                return incluido;
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
            return false;
        }

        /// <summary>
        /// Creates one routing per selected recipient, sends the e-mail notices, and closes the
        /// form, but only after all of them are saved.
        /// </summary>
        protected virtual void IncluirMultiplosLoteClick(object sender, EventArgs e)
        {
            try
            {
                // The validation exception names DestinatariosGroupBox, so the error shown points
                // the user at the recipient list.
                if (_destinatarios.None())
                    throw new ValidacaoExcecao("Selecione ao menos um destinatário!",
                        DestinatariosGroupBox);

                // In this mode the linked document comes from the recipients panel rather than
                // from the routing panel.
                _tramitacao = Criar(_documento, DestinatariosVincularGerarDocumentosControle.Documento);
                Preencher(true);
                var service = ServiceLocator.Get<TramitacaoService>();
                IncluiGeracaoDocumentos(service);
                // Example: three selected recipients give three DestinatarioEnvioDados, so
                // ConstuirLote yields one routing per recipient for each document in _documentos.
                var destinatarios = _destinatarios
                    .Select(s => new DestinatarioEnvioDados(s.Dados))
                    .ToList();
                var tramitacoes = service.ConstuirLote(_tramitacao, _documentos, destinatarios);
                // Documents are merged before saving, so the later protocoled-document collection
                // sees the final links.
                JuntarDocumentos(tramitacoes);
                if (IncluirMultiplosLote(service, tramitacoes))
                {
                    _emailService.EnviarEmail(tramitacoes);
                    ShowNotifyIconBalloonTip(ToolTipIcon.Info, "TRAMITAÇÃO EM LOTE cadastrada com êxito!");
                    Sair(DialogResult.OK, true);
                }
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// Collects the protocoled documents before saving, then prints their labels. Exceptions
        /// are shown rather than thrown.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Alterar(TramitacaoService service)
        {
            try
            {
                var documentos = _tramitacao.DocumentosVinculadosProtocolados(true);
                service.Salvar(_tramitacao);
                ImprimirEtiquetaProtocolo(documentos);
                return false;
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
            return false;
        }

        /// <summary>
        /// Single-routing edit. The e-mail, notice and closing depend on Alterar's return value.
        /// </summary>
        protected virtual void AlterarClick(object sender, EventArgs e)
        {
            try
            {
                // For a finalised document this returns without saving or showing anything here.
                if (DocumentoFinalizado(_documento))
                    return;
                Preencher(false);
                var service = ServiceLocator.Get<TramitacaoService>();
                IncluiGeracaoDocumentos(service);
                if (Alterar(service))
                {
                    _emailService.EnviarEmail(_tramitacao);
                    ShowNotifyIconBalloonTip(ToolTipIcon.Info,
                        String.Format("TRAMITAÇÃO {0} alterada com êxito!", _tramitacao.Sequencia));
                    Sair(DialogResult.OK, true);
                }
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// Shows the document panel unless "no document" is chosen. It re-enables all three
        /// options, because the generated-or-linked handler disables the generate options.
        /// </summary>
        void TramitacaoSemDocumentoRadioButtonChanged(object sender, EventArgs e)
        {
            TramitacaoVincularGerarDocumentosControle.Visible =
                !TramitacaoSemDocumentoRadioButton.Checked;
            TramitacaoVincularDocumentoRadioButton.Enabled = true;
            TramitacaoGerarDocumentoRadioButton.Enabled = true;
            TramitacaoGerarSubDocumentoRadioButton.Enabled = true;
        }

        /// <summary>
        /// Same rule as the routing panel, applied to the reply panel.
        /// </summary>
        void RespostaSemDocumentoRadioButtonChanged(object sender, EventArgs e)
        {
            RespostaVincularGerarDocumentosControle.Visible =
                !RespostaSemDocumentoRadioButton.Checked;
            RespostaVincularDocumentoRadioButton.Enabled = true;
            RespostaGerarDocumentoRadioButton.Enabled = true;
            RespostaGerarSubDocumentoRadioButton.Enabled = true;
        }

        /// <summary>
        /// Opens the objective editor as a modal dialog, then reloads the objective list so that
        /// new entries appear. It does nothing until a recipient has set an author type other than
        /// Todos.
        /// </summary>
        void TramitacaoIncluirObjetivoButtonClick(object sender, EventArgs e)
        {
            if (_objetivoTramitacaoTipoAutor == TipoAutor.Todos)
                return;
            var form = this.ObterForm<TipoPorAutorView>(TipoModulo.TiposPorAutor, "Objetivos de Tramitação");
            form.Controle.Carregar(Tipo.TramitacaoObjetivo, _objetivoTramitacaoTipoAutor);
            form.ShowDialog(ParentForm);
            // The "Não Especificado" placeholder is always the first entry, so the user can leave
            // the objective unset.
            var objetivos = new List<TipoPorAutorListaViewModel>
                                {
                                    new TipoPorAutorListaViewModel { Descricao = "Não Especificado" }
                                };
            objetivos.AddRange(
                this.Repositorio<TipoPorAutorModel>().Listar(Tipo.TramitacaoObjetivo, _objetivoTramitacaoTipoAutor)
                    .Select(s => new TipoPorAutorListaViewModel(s)).ToList());
            ObjetivoListaSource.DataSource = objetivos;
        }

        /// <summary>
        /// Opens the result editor for the current objective and then reloads its results.
        /// </summary>
        void RespostaIncluirResultadoButtonClick(object sender, EventArgs e)
        {
            var objetivo = (TipoPorAutorListaViewModel) ObjetivoListaSource.Current;
            // Returns when nothing is current or the current item has no positive Id, as with the
            // placeholder objective, which has no stored data.
            if (objetivo == null || objetivo.Id <= 0)
                return;
            var form = this.ObterForm<ResultadoTramitacaoView>(TipoModulo.ResultadoTramitacao, "Resultados de Tramitação");
            form.Controle.Carregar(objetivo.Dados);
            form.ShowDialog(ParentForm);
            // Results follow the same rule: the placeholder comes first, then the subtypes
            // registered for the objective.
            var resultados = new List<TipoModel>
                                 {
                                     new TipoModel {Descricao = "Não Especificado"}
                                 };
            resultados.AddRange(
                SubTipoPorAutorModel.Listar(Session, Tipo.TramitacaoResultado, objetivo.Dados)
                .Select(s => s.Tipo).ToList());
            ResultadoListaSource.DataSource = resultados;
        }

        void DestinatarioAutorListaSourceChanged(object sender, AutorSelecionadoEventArgs e)
        {
            CarregarObjetivos(e.Autor);
        }

        /// <summary>
        /// Rebuilds the objective list for the chosen recipient author.
        /// </summary>
        void CarregarObjetivos(AutorModel autor)
        {
            // With no author, both lists are emptied, while _objetivoTramitacaoTipoAutor keeps its
            // previous value.
            if (autor == null)
            {
                ObjetivoListaSource.Clear();
                ResultadoListaSource.Clear();
                return;
            }
            // This stored author type is what TramitacaoIncluirObjetivoButtonClick later uses to
            // open and reload the editor.
            _objetivoTramitacaoTipoAutor = autor.TipoAutor;
            var objetivos = new List<TipoPorAutorListaViewModel>
                                {
                                    new TipoPorAutorListaViewModel { Descricao = "Não Especificado" }
                                };
            objetivos.AddRange(
                this.Repositorio<TipoPorAutorModel>().Listar(Tipo.TramitacaoObjetivo, _objetivoTramitacaoTipoAutor)
                    .Select(s => new TipoPorAutorListaViewModel(s)).ToList());
            ObjetivoListaSource.DataSource = objetivos;
        }

        /// <summary>
        /// Runs whenever the current objective changes, and always leaves at least the placeholder
        /// result. Subtypes are listed only for a stored objective with a positive Id.
        /// </summary>
        void ObjetivoListaSourceChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while a new list has no position yet.
            if (ObjetivoListaSource.Position < 0 && ObjetivoListaSource.Count > 0) return;
            var objetivo = (TipoPorAutorListaViewModel) ObjetivoListaSource.Current;
            var resultados = new List<TipoModel>
                                 {
                                     new TipoModel {Descricao = "Não Especificado"}
                                 };
            if (objetivo != null && objetivo.Id > 0)
                resultados.AddRange(
                    SubTipoPorAutorModel.Listar(Session, Tipo.TramitacaoResultado, objetivo.Dados)
                        .Select(s => s.Tipo).ToList());
            ResultadoListaSource.DataSource = resultados;
        }

        /// <summary>
        /// Every option handler hides the multiple-documents checkbox.
        /// </summary>
        void TramitacaoVincularDocumentoRadioButtonChanged(object sender, EventArgs e)
        {
            TramitacaoGerarMultiplosDocumentosCheckBox.Visible = false;
            if (TramitacaoVincularGerarDocumentosControle.Documento != null) 
                return; // Veio do Documento
            if (TramitacaoVincularDocumentoRadioButton.Checked)
            {
                // The link mode is loaded only when the routing, if any, has no linked document
                // yet. The null-conditional also covers a form with no routing loaded.
                if (_tramitacao?.DocumentoVinculado == null)
                    TramitacaoVincularGerarDocumentosControle.Carregar
                        (VincularGerarDocumentosView.Modo.VincularComBotao,
                         TipoAtribuicao.Tramitacao, Usuario.Entidades(), true, false);
            }
        }

        void TramitacaoGerarDocumentoRadioButtonChanged(object sender, EventArgs e)
        {
            TramitacaoGerarMultiplosDocumentosCheckBox.Visible = false;
            // Generate mode differs from link mode only in its mode value and in passing true as
            // the last argument.
            if (TramitacaoGerarDocumentoRadioButton.Checked)
                TramitacaoVincularGerarDocumentosControle.Carregar(
                    VincularGerarDocumentosView.Modo.GerarComBotao, TipoAtribuicao.Tramitacao,
                    Usuario.Entidades(), true, true);
        }

        void TramitacaoGerarSubDocumentoRadioButtonChanged(object sender, EventArgs e)
        {
            TramitacaoGerarMultiplosDocumentosCheckBox.Visible = false;
            // The sub-document mode loads with _documento as the parent of the document to be
            // generated.
            if (TramitacaoGerarSubDocumentoRadioButton.Checked)
                TramitacaoVincularGerarDocumentosControle.Carregar(
                    _documento, TipoAtribuicao.Tramitacao, Usuario.Entidades(), true);
        }

        void RespostaVincularDocumentoRadioButtonChanged(object sender, EventArgs e)
        {
            RespostaGerarMultiplosDocumentosCheckBox.Visible = false;
            if (RespostaVincularGerarDocumentosControle.Documento != null)
                return; // Veio do Documento
            if (RespostaVincularDocumentoRadioButton.Checked)
            {
                // Both _tramitacao and its Resposta may be null; either case loads the link mode.
                if (_tramitacao?.Resposta?.DocumentoVinculado == null)
                    RespostaVincularGerarDocumentosControle.Carregar
                        (VincularGerarDocumentosView.Modo.VincularComBotao,
                         TipoAtribuicao.Tramitacao, Usuario.Entidades(), true, false);
            }
        }

        void RespostaGerarDocumentoRadioButtonChanged(object sender, EventArgs e)
        {
            RespostaGerarMultiplosDocumentosCheckBox.Visible = false;
            if (RespostaGerarDocumentoRadioButton.Checked)
                RespostaVincularGerarDocumentosControle.Carregar(
                    VincularGerarDocumentosView.Modo.GerarComBotao, TipoAtribuicao.Tramitacao,
                    Usuario.Entidades(), true, true);
        }

        void RespostaGerarSubDocumentoRadioButtonChanged(object sender, EventArgs e)
        {
            RespostaGerarMultiplosDocumentosCheckBox.Visible = false;
            if (RespostaGerarSubDocumentoRadioButton.Checked)
                RespostaVincularGerarDocumentosControle.Carregar(
                    _documento, TipoAtribuicao.Tramitacao, Usuario.Entidades(), true);
        }

        /// <summary>
        /// Runs after the panel generates or links a document. It records whether a sub-document
        /// was chosen and locks out the generate options. It then switches to the link option; that
        /// option's handler does not reload the panel while the panel already holds a document.
        /// </summary>
        void TramitacaoVincularGerarDocumentosControleGeradoVinculado(object sender, EventArgs e)
        {
            _geradoSubDocumentoTramitacao = TramitacaoGerarSubDocumentoRadioButton.Checked;
            TramitacaoGerarDocumentoRadioButton.Enabled = false;
            TramitacaoGerarSubDocumentoRadioButton.Enabled = false;
            TramitacaoVincularDocumentoRadioButton.Checked = true;
        }

        void RespostaVincularGerarDocumentosControleGeradoVinculado(object sender, EventArgs e)
        {
            _geradoSubDocumentoResposta = RespostaGerarSubDocumentoRadioButton.Checked;
            RespostaGerarDocumentoRadioButton.Enabled = false;
            RespostaGerarSubDocumentoRadioButton.Enabled = false;
            RespostaVincularDocumentoRadioButton.Checked = true;
        }

        /// <summary>
        /// This writes the same _geradoSubDocumentoTramitacao flag as the routing panel, so
        /// whichever of the two fires last sets it.
        /// </summary>
        void DestinatariosVincularGerarDocumentosControleGeradoVinculado(object sender, EventArgs e)
        {
            _geradoSubDocumentoTramitacao = DestinatariosGerarSubDocumentoRadioButton.Checked;
            DestinatariosGerarDocumentoRadioButton.Enabled = false;
            DestinatariosGerarSubDocumentoRadioButton.Enabled = false;
            DestinatariosVincularDocumentoRadioButton.Checked = true;
        }

        /// <summary>
        /// Reports unsaved edits by comparing the loaded routing with the controls, returning at
        /// the first difference.
        /// </summary>
        protected virtual bool FoiAlterado()
        {
            // A parent closing with OK has already saved, so no prompt is needed.
            if (ParentForm != null && ParentForm.DialogResult == DialogResult.OK)
                return false;
            if (_tramitacao == null)
                return false;
            // Dates are compared only when their box has text, so clearing a date alone does not
            // count as a change.
            if (!TramitacaoDataEnvioTextBox.IsNullOrEmpty() && _tramitacao.DataEnvio != TramitacaoDataEnvioTextBox.Date)
                return true;
            if (!TramitacaoDataPrazoTextBox.IsNullOrEmpty() && !(_tramitacao.DataPrazo == TramitacaoDataPrazoTextBox.Date))
                return true;
            if (EntidadesDiferentes(_tramitacao.Remetente, RemetenteAutorControl.Autor))
                return true;
            if (EntidadesDiferentes(_tramitacao.Destinatario, DestinatarioAutorControl.Autor))
                return true;
            if (EntidadesDiferentes(_tramitacao.DocumentoVinculado, TramitacaoVincularGerarDocumentosControle.Documento))
                return true;
            var objetivo = ObjetivoListaSource.Current as TipoPorAutorListaViewModel;
            // The placeholder objective has no Dados, so selecting it is never reported as a
            // change.
            if (objetivo != null && objetivo.Dados != null && EntidadesDiferentes(_tramitacao.Objetivo, objetivo.Dados.Tipo))
                return true;
            // Appending String.Empty turns a null Complemento into "", so an empty box matches a
            // null value. Example: null + String.Empty gives "", and "".Equals("") is true.
            if (!TramitacaoComplementoTextBox.Text.Equals(_tramitacao.Complemento + String.Empty))
                return true;
            // Reply fields are checked only when the routing already has a reply.
            if (_tramitacao.Resposta != null)
            {
                if (!RespostaDataTextBox.IsNullOrEmpty() && !(_tramitacao.Resposta.Data == RespostaDataTextBox.Date))
                    return true;
                if (EntidadesDiferentes(_tramitacao.Resposta.DocumentoVinculado,
                                        RespostaVincularGerarDocumentosControle.Documento))
                    return true;
                if (!RespostaObservacoesTextBox.Text.Equals(_tramitacao.Resposta.Observacoes + String.Empty))
                    return true;
                var resultado = ResultadoListaSource.Current as TipoModel;
                if (resultado != null && EntidadesDiferentes(resultado, _tramitacao.Resposta.Resultado))
                    return true;
            }
            if (PublicarCheckBox.Checked != _tramitacao.Publicar)
                return true;
            return false;
        }

        /// <summary>
        /// Answering Yes triggers the OK button's save path. The close itself is never cancelled
        /// here, so answering No closes without saving.
        /// </summary>
        void ParentFormClosing(object sender, FormClosingEventArgs e)
        {
            if (FoiAlterado() &&
                MessageBox.Show(
                    ParentForm, "Deseja salvar as alterações?", "Aviso", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                OkButton.PerformClick();
            }
        }
    }
}
