/*
 * Event handlers for the forwarding form, which switch between single-recipient and
 * multiple-recipient modes and edit the recipient list. Toggling the multiple-recipients checkbox
 * swaps which confirm handler is attached to OkButton, picking the batch or non-batch pair
 * depending on whether _documentos is set. Recipients come from the author search dialog into
 * _destinatarios, keyed by the recipient's Id both when adding and when removing. The document
 * radio buttons reload the shared link/generate controls in the matching mode. The next-step
 * deadline is recomputed from the selected rule, the send date, and the registered holidays and
 * recess periods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views.Autores;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Desktop.Views.Documentos.Tramitacao
{
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// Removing a delegate that is not attached does nothing in C#, so each toggle detaches the
        /// handler of the other mode and attaches this mode's handler. This assumes the handler
        /// matching the checkbox's initial state was attached when the form was set up.
        /// </summary>
        private void MultiplosDestinatariosCheckBoxChanged(object sender, EventArgs e)
        {
            // Groups the visibility changes below into a single layout pass, which ResumeLayout
            // applies at the end.
            SuspendLayout();

            var multiplos = MultiplosDestinatariosCheckBox.Checked;

            DestinatarioAutorControl.Visible = !multiplos;
            OpcoesTabControl.Visible = !multiplos;

            DestinatariosGroupBox.Visible = multiplos;

            // Clears every "generate multiple documents" option so a choice made in one mode is
            // not carried into the other.
            TramitacaoGerarMultiplosDocumentosCheckBox.Checked = false;
            RespostaGerarMultiplosDocumentosCheckBox.Checked = false;
            DestinatariosGerarMultiplosDocumentosCheckBox.Checked = false;

            if (multiplos)
            {
                // A null _documentos selects the plain Incluir handlers, and a non-null one
                // selects the Lote handlers, in both branches.
                if (_documentos == null)
                {
                    OkButton.Click -= IncluirClick;
                    OkButton.Click += IncluirMultiplosClick;
                }
                else
                {
                    OkButton.Click -= IncluirLoteClick;
                    OkButton.Click += IncluirMultiplosLoteClick;
                }
            }
            else
            {
                if (_documentos == null)
                {
                    OkButton.Click -= IncluirMultiplosClick;
                    OkButton.Click += IncluirClick;
                }
                else
                {
                    OkButton.Click -= IncluirMultiplosLoteClick;
                    OkButton.Click += IncluirLoteClick;
                }
            }

            ResumeLayout();
        }

        private void DestinatariosSemDocumentoRadioButtonChanged(object sender, EventArgs e)
        {
            // The link/generate control is shown only when a document option is chosen, and
            // choosing "no document" makes the link and generate buttons available again.
            DestinatariosVincularGerarDocumentosControle.Visible = !DestinatariosSemDocumentoRadioButton.Checked;
            DestinatariosVincularDocumentoRadioButton.Enabled = true;
            DestinatariosGerarDocumentoRadioButton.Enabled = true;
            DestinatariosGerarSubDocumentoRadioButton.Enabled = true;
        }

        private void DestinatariosVincularDocumentoRadioButtonChanged(object sender, EventArgs e)
        {
            // In the multiple-recipient panel, the multiple-document checkbox stays hidden for
            // every document option.
            DestinatariosGerarMultiplosDocumentosCheckBox.Visible = false;

            // If a document is already loaded, the control is left as it is, so switching back to
            // link mode does not discard that document.
            if (DestinatariosVincularGerarDocumentosControle.Documento != null)
            {
                return;
            }

            if (DestinatariosVincularDocumentoRadioButton.Checked)
            {
                // Reloads the shared control in link mode for the folder assignment type, limited
                // to the user's entities.
                DestinatariosVincularGerarDocumentosControle.Carregar(VincularGerarDocumentosView.Modo.VincularComBotao, TipoAtribuicao.Destinatarios, Usuario.Entidades(), true, false);
            }
        }

        private void DestinatariosGerarDocumentoRadioButtonChanged(object sender, EventArgs e)
        {
            DestinatariosGerarMultiplosDocumentosCheckBox.Visible = false;

            if (DestinatariosGerarDocumentoRadioButton.Checked)
            {
                // Unlike the link handler, this reloads the control in generate mode even when a
                // document is already present.
                DestinatariosVincularGerarDocumentosControle.Carregar(VincularGerarDocumentosView.Modo.GerarComBotao, TipoAtribuicao.Destinatarios, Usuario.Entidades(), true, true);
            }
        }

        private void DestinatariosGerarSubDocumentoRadioButtonChanged(object sender, EventArgs e)
        {
            DestinatariosGerarMultiplosDocumentosCheckBox.Visible = false;

            if (DestinatariosGerarSubDocumentoRadioButton.Checked)
            {
                // Passes the form's current _documento so the generated document is created under
                // it.
                DestinatariosVincularGerarDocumentosControle.Carregar(_documento, TipoAtribuicao.Destinatarios, Usuario.Entidades(), true);
            }
        }

        /// <summary>
        /// Each author picked in the dialog gets a new record from Criar(), filled from the shared
        /// send date, complement, objective and deadline fields. All authors added in one pass
        /// therefore get the same values.
        /// </summary>
        protected virtual void DestinatariosAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            var form = ObterForm<PesquisaAutoresView>(TipoModulo.PesquisaAutores, "Pesquisar Autores");

            form.Controle.Carregar();

            if (form.ShowDialog(ParentForm) == DialogResult.OK)
            {
                foreach (var autor in form.Controle.ObterAutores())
                {
                    // Authors already in the list, matched by recipient Id, are skipped without
                    // notice, so no recipient appears twice.
                    if (!_destinatarios.Any(a => a.Dados.Destinatario.Id == autor.Id))
                    {
                        DateTime? data;

                        // An empty send date defaults to today's date with no time part.
                        if (DestinatariosDataEnvioTextBox.IsNullOrEmpty())
                        {
                            data = DateTime.Now.Date;
                        }
                        else
                        {
                            data = DestinatariosDataEnvioTextBox.Date;
                        }

                        var tramitacao = Criar();
                        tramitacao.Destinatario = autor;
                        tramitacao.DestinatarioUsarApelido = autor.UsarApelido;
                        tramitacao.Complemento = DestinatariosComplementoTextBox.Text;
                        tramitacao.DataEnvio = data.Value;
                        var tipo = (TipoModel) DestinatariosObjetivoListaSource.Current;
                        // An objective Id of zero or less counts as "no objective" and is stored
                        // as null.
                        tramitacao.Objetivo = tipo.Id > 0 ? tipo : null;

                        // When the deadline box is empty, DataPrazo keeps whatever value Criar()
                        // gave it.
                        if (!DestinatariosDataPrazoTextBox.IsNullOrEmpty())
                        {
                            tramitacao.DataPrazo = DestinatariosDataPrazoTextBox.Date;
                        }

                        _destinatarios.Add(new TramitacaoViewModel(tramitacao));
                    }
                }
            }
        }

        private void DestinatariosAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Removes each selected grid row from _destinatarios by matching the recipient Id, and
            // ignores rows with no match.
            foreach (var tramitacao in ObterLinhas<TramitacaoModel>(DestinatariosGridView, true))
            {
                var item = _destinatarios.FirstOrDefault(f => f.Dados.Destinatario.Id == tramitacao.Destinatario.Id);

                if (item != null)
                {
                    _destinatarios.Remove(item);
                }
            }
        }

        private void CalcularPrazosButtonClick(object sender, EventArgs e)
        {
            var form = new Formulario<CalcularPrazosView>(ServiceLocator, TipoModulo.CalcularPrazos);
            // In single mode the dialog receives both the send-date and deadline boxes. The
            // multiple-recipient handler below passes only its deadline box.
            form.Controle.Carregar(TramitacaoDataEnvioTextBox, TramitacaoDataPrazoTextBox);
            form.ShowDialog();
            form.Dispose();
        }

        private void MultiplosCalculoPrazoButtonClick(object sender, EventArgs e)
        {
            var form = new Formulario<CalcularPrazosView>(ServiceLocator, TipoModulo.CalcularPrazos);
            form.Controle.Carregar(DestinatariosDataPrazoTextBox);
            form.ShowDialog();
            form.Dispose();
        }

        private void ResultadoListaSourceChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while the designer initialises the sources, before Carregar.
            if (_documento == null) return;
            // Changing the selected result reloads the list of rules that can be chosen for the
            // next step.
            CarregarRegras();
        }

        private void RegraViewSourceChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while a new list has no position yet.
            if (RegraViewSource.Position < 0 && RegraViewSource.Count > 0) return;
            // The method returns early when no rule view model is selected, for example while the
            // list is empty or being reloaded.
            var viewModel = RegraViewSource.Current as TramitacaoResultadoViewModel;

            if (viewModel == null)
            {
                return;
            }

            var regra = viewModel.Dados;

            // A rule without a deadline clears any previously calculated date instead of leaving a
            // stale one.
            if (!regra.TemPrazo())
            {
                ProximoTramiteDataPrazoTextBox.Clear();

                return;
            }

            // With no send date entered, the calculation starts from today's date at midnight.
            var data = !ProximoTramiteDataEnvioTextBox.IsNullOrEmpty() ? ProximoTramiteDataEnvioTextBox.Date : DateTime.Now.Date;
            // Holidays are read as single dates and recess periods as date intervals. Both are
            // queried again each time the selected rule changes.
            var feriados = Consultar<FeriadoModel>().ToDateTimeList();
            var recessos = Consultar<RecessoModel>().ToDateTimeIntervalList();

            // The rule computes the deadline from the start date and the two exclusion lists, and
            // the result is written straight into the next-step deadline box.
            var prazo = regra.CalcularPrazo(data, feriados, recessos);

            ProximoTramiteDataPrazoTextBox.Date = prazo;
        }
        
        private void RespostaSemDocumentoRadioButton_Click(object sender, EventArgs e)
        {
            if (RespostaVincularGerarDocumentosControle.Documento == null || MessageBox.Show(ParentForm, @"Deseja realmente desvincular este documento?", @"Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
            {
                return;
            }

            // Reloads the control with its current document and null as the second argument, then
            // disables the generate options and checks the link option, so linking is the only
            // choice left.
            RespostaVincularGerarDocumentosControle.Carregar(RespostaVincularGerarDocumentosControle.Documento, null);
            RespostaGerarDocumentoRadioButton.Enabled = false;
            RespostaGerarSubDocumentoRadioButton.Enabled = false;
            RespostaVincularDocumentoRadioButton.Checked = true;
        }

        private void TramitacaoSemDocumentoRadioButton_Click(object sender, EventArgs e)
        {
            if (TramitacaoVincularGerarDocumentosControle.Documento == null || MessageBox.Show(ParentForm, @"Deseja realmente desvincular este documento?", @"Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
            {
                return;
            }

            // Same sequence as the reply handler, applied to the forwarding tab's control and
            // radio buttons.
            TramitacaoVincularGerarDocumentosControle.Carregar(TramitacaoVincularGerarDocumentosControle.Documento, null);
            TramitacaoGerarDocumentoRadioButton.Enabled = false;
            TramitacaoGerarSubDocumentoRadioButton.Enabled = false;
            TramitacaoVincularDocumentoRadioButton.Checked = true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container holds the form's non-visual components and is
            // disposed only on an explicit Dispose call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
