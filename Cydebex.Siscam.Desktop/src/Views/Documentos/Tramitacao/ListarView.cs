/*
 * Lists the routing steps of one document in a grid bound to TramitacaoViewSource and drives every
 * action on them from a side toolbar. Carregar must run first: it stores the document, trims the
 * grid columns to the configured layout, applies permissions and loads the rows through Listar.
 * Edit forms reload the list through Listar when they close, and the up/down buttons renumber and
 * save every step. Report actions pass a callback to GerarRelatorio that fills a Crystal report
 * from an NHibernate session. The linked sent (DE) and reply (DR) documents and their attachments
 * open from two split buttons that follow the current row.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Documentos.Tramitacao
{
    /// <summary>
    /// User control for one document's routing steps; it is usable only after Carregar has set
    /// _documento, because nearly every handler and report callback reads that field.
    /// </summary>
    public class ListarView : BaseView
    {
        /// <summary>
        /// Document whose steps are shown; set once per Carregar and used by Listar, the delete
        /// guard and the report header.
        /// </summary>
        private DocumentoModel _documento;
        /// <summary>
        /// Recipient of the last listed step, handed to the new-step form as its sender; it stays
        /// null until a load returns at least one step.
        /// </summary>
        private AutorModel _remetente;

        private System.ComponentModel.IContainer components;
        private Panel ListaPanel;
        private DataGridView ListaGridView;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesIncluirToolButton;
        private ToolStripButton AcoesAlterarToolButton;
        private ToolStripButton AcoesExcluirToolButton;
        private FonteDados TramitacaoViewSource;
        private ToolStripSeparator AcoesSeparador1ToolButton;
        private ToolStripButton AcoesParaCimaToolButton;
        private ToolStripButton AcoesParaBaixoToolButton;
        private ToolStripSeparator AcoesSeparador2ToolButton;
        private ToolStripButton AcoesDocumentoEnvioToolButton;
        private ToolStripButton AcoesDocumentoRespostaToolButton;
        private ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        private ToolStripMenuItem AcoesRelacaoMenuItem;
        private ToolStripSeparator AcoesSeparador1MenuItem;
        private ToolStripMenuItem AcoesEtiqueta2ColunasMenuItem;
        private ToolStripMenuItem AcoesEtiqueta3ColunasMenuItem;
        private ToolStripSeparator AcoesSeparador2MenuItem;
        private ToolStripMenuItem AcoesEnvelopeDlMenuItem;
        private ToolStripMenuItem AcoesPapeletaMenuItem;
        private ToolStripSplitButton AcoesDocumentoEnvioToolSplitButton;
        private ToolStripSplitButton AcoesDocumentoRespostaToolSplitButton;
        private DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn sequenciaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn RemetenteDestinatario;
        private DataGridViewTextBoxColumn DataEnvioPrazo;
        private DataGridViewTextBoxColumn objetivoComplementoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn objetivoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn complementoEnvioDataGridViewTextBoxColumn;
        private DataGridViewMaskedTextColumn dataRespostaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn resultadoComplementoRespostaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn resultadoRespostaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn complementoRespostaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn documentosVinculadosDataGridViewTextBoxColumn;
        
        public ListarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
        }

        public void Carregar(DocumentoModel documento)
        {
            base.Carregar();
            // The Status column is kept only when the user's entities hold the PermitirPrazo
            // attribution for this document type.
            if (!Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Tramitacao, documento.TipoDocumento, Usuario.Entidades())) ListaGridView.Columns.Remove(Status);
            // The grid is built with both column sets, and one is removed here. With separate
            // columns, the combined Objetivo/Complemento and Resultado/Complemento columns go;
            // otherwise the four separate ones go.
            if (Configuracao2.TramitacaoComplementosColunasSeparadas)
            {
                ListaGridView.Columns.Remove(objetivoComplementoDataGridViewTextBoxColumn);
                ListaGridView.Columns.Remove(resultadoComplementoRespostaDataGridViewTextBoxColumn);
            }
            else
            {
                ListaGridView.Columns.Remove(objetivoDataGridViewTextBoxColumn);
                ListaGridView.Columns.Remove(complementoEnvioDataGridViewTextBoxColumn);
                ListaGridView.Columns.Remove(resultadoRespostaDataGridViewTextBoxColumn);
                ListaGridView.Columns.Remove(complementoRespostaDataGridViewTextBoxColumn);
            }
            AcoesRelatoriosToolSplitButton.Font = Font;
            _documento = documento;
            var permissao = Permissao.ObterPermissao(TipoModulo.DocumentosTramitacoesLista, _documento.TipoDocumento);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            AcoesAlterarToolButton.Enabled = permissao.Alterar;
            // Grid editing follows the Alterar permission.
            ListaGridView.ReadOnly = !AcoesAlterarToolButton.Enabled;
            TramitacaoViewSource.ServiceLocator = ServiceLocator;
            Listar();
            // Runs after Listar so the rows exist when the check compares the current step with
            // the last one.
            if (Configuracao2.DiversosExcluirSomenteUltimoTramite) PermitirExcluirSomenteUltimoTramite();
        }

        protected virtual void Listar()
        {
            try
            {
                // Each model is wrapped in a TramitacaoViewModel, which supplies the grid's bound
                // properties such as RemetenteDestinatario and DataEnvioPrazo.
                var tramitacoes = Repositorio<TramitacaoModel>().Listar(_documento).Select(s => new TramitacaoViewModel(s)).ToList();
                // The next step's default sender is whoever received the last step. With three
                // steps, step 3's Destinatario becomes _remetente; with none, the previous value
                // is kept.
                if (tramitacoes.Any()) _remetente = tramitacoes.Last().Dados.Destinatario;
                // Mono's grid moves to the old position while it rebinds a shorter list (a step deleted).
                if (TramitacaoViewSource.Count > 0) TramitacaoViewSource.Position = 0;
                TramitacaoViewSource.DataSource = tramitacoes;
            }
            catch (Exception erro)
            {
                MessageBox.Show(ParentForm, erro.Mensagem(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (DocumentoFinalizado(_documento)) return;
                var form = ObterNovoForm<CadastrarView>(TipoModulo.DocumentosTramitacoesCadastro, ParentForm.Text + " - Cadastro");
                form.Controle.Carregar(_documento, _remetente);
                // The list reloads when the form closes, so a saved step and its new _remetente
                // appear without a manual refresh.
                form.FormClosed += (o, args) => Listar();
                form.Show(ParentForm);
            }
            catch (Exception erro)
            {
                MessageBox.Show(ParentForm, erro.Mensagem(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                var tramitacao = TramitacaoViewSource.Current as TramitacaoViewModel;
                if (tramitacao == null) return;
                // The window title carries the step number, for example "... - Sequência 2 -
                // Alteração", so the edit windows of different steps can be told apart.
                var form = ObterForm<CadastrarView>(TipoModulo.DocumentosTramitacoesCadastro, ParentForm.Text + " - Sequência " + tramitacao.Sequencia + " - Alteração");
                form.Controle.Carregar(tramitacao.Dados);
                form.FormClosed += (o, args) => Listar();
                form.Show(ParentForm);
            }
            catch (Exception erro)
            {
                MessageBox.Show(ParentForm, erro.Mensagem(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (DocumentoFinalizado(_documento)) return;
                // The list reloads only when ExcluirEntidades reports true; ExcluirRefencias is
                // passed as its per-entity callback with the session in use.
                if (ExcluirEntidades<TramitacaoModel>(ListaGridView, ExcluirRefencias)) Listar();
            }
            catch (Exception erro)
            {
                MessageBox.Show(ParentForm, erro.Mensagem(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears VinculoPai on every step that points to the step being deleted, so none of them
        /// keeps a link to it, then refreshes the deleted step from the session.
        /// </summary>
        private void ExcluirRefencias(ISession session, TramitacaoModel tramitacao)
        {
            foreach (var filho in session.Query<TramitacaoModel>().Where(w => w.VinculoPai == tramitacao).ToList())
            {
                filho.VinculoPai = null;
                session.Merge(filho);
            }
            session.Refresh(tramitacao);
        }

        /// <summary>
        /// Renumbers every step from its grid position and saves each one. After the third row
        /// moves up, the rows read 1, 2, 3… again in their new order, so Sequencia always matches
        /// what is shown.
        /// </summary>
        [TransacaoAspect]
        protected virtual void CorrigirOrdem()
        {
            try
            {
                foreach (DataGridViewRow linha in ObterLinhas(ListaGridView, false))
                {
                    var tramitacao = linha.DataBoundItem as TramitacaoViewModel;
                    if (tramitacao == null) continue;
                    // Index is zero-based, hence the +1. The first row gets Sequencia 1.
                    tramitacao.Dados.Sequencia = linha.Index + 1;
                    Salvar(tramitacao.Dados);
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(ParentForm, erro.Mensagem(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AcoesParaCimaToolButtonClick(object sender, EventArgs e)
        {
            // The grid row moves first, and the renumbering then reads the new row order. Swapping
            // the two calls would save the old order.
            ListaGridView.MoveUp();
            CorrigirOrdem();
        }

        private void AcoesParaBaixoToolButtonClick(object sender, EventArgs e)
        {
            ListaGridView.MoveDown();
            CorrigirOrdem();
        }

        private void AcoesDocumentoEnvioToolButtonClick(object sender, EventArgs e)
        {
            var tramitacao = TramitacaoViewSource.Current as TramitacaoViewModel;
            if (tramitacao == null) return;
            var documentoEnvio = tramitacao.Dados.DocumentoVinculado;
            if (documentoEnvio == null) return;
            // The module type is taken from the linked document itself, so the form opened matches
            // that document's kind.
            var tipoModuloEnvio = ObterTipoModuloCadastro(documentoEnvio);        
            // If a form for this module and document is already open, no second copy is opened.
            if (FormularioAberto(tipoModuloEnvio, documentoEnvio)) return;    
            var formEnvio = ObterForm<Documentos.CadastrarView>(tipoModuloEnvio, documentoEnvio.DescricaoCompleta, documentoEnvio);
            formEnvio.Controle.Carregar(documentoEnvio, null, false);
            formEnvio.Show(ParentForm);            
        }

        private void AcoesDocumentoRespostaToolButtonClick(object sender, EventArgs e)
        {
            var tramitacao = TramitacaoViewSource.Current as TramitacaoViewModel;
            if (tramitacao == null) return;
            // The reply document is reached through the step's Resposta, so both Resposta and its
            // DocumentoVinculado must be present.
            var resposta = tramitacao.Dados.Resposta;
            if (resposta == null) return;
            var documentoResposta = resposta.DocumentoVinculado;
            if (documentoResposta == null) return;            
            var tipoModuloResposta = ObterTipoModuloCadastro(documentoResposta);
            if (FormularioAberto(tipoModuloResposta, documentoResposta)) return;
            var formResposta = ObterForm<Documentos.CadastrarView>(tipoModuloResposta, documentoResposta.DescricaoCompleta, documentoResposta);
            formResposta.Controle.Carregar(documentoResposta, null, false);
            formResposta.Show(ParentForm);
        }

        /// <summary>
        /// Runs on every position change of the binding source. Each split button turns red and
        /// shows the linked document's description as its tooltip when the current step has that
        /// link, and turns black with the plain label otherwise.
        /// </summary>
        protected virtual void DocumentosViewSourceChanged(object sender, EventArgs e)
        {
            try
            {
                var tramitacao = TramitacaoViewSource.Current as TramitacaoViewModel;
                if (tramitacao == null) return;
                var documentoEnvio = tramitacao.Dados.DocumentoVinculado;
                if (documentoEnvio != null)
                {
                    AcoesDocumentoEnvioToolSplitButton.ForeColor = System.Drawing.Color.Red;
                    AcoesDocumentoEnvioToolSplitButton.ToolTipText = documentoEnvio.DescricaoCompleta;
                }
                else
                {
                    AcoesDocumentoEnvioToolSplitButton.ForeColor = System.Drawing.Color.Black;
                    AcoesDocumentoEnvioToolSplitButton.ToolTipText = "DE";
                }
                var resposta = tramitacao.Dados.Resposta;
                // When the step has no Resposta, the DR button is reset as for a step without a
                // reply document.
                var documentoResposta = resposta?.DocumentoVinculado;
                if (documentoResposta != null)
                {
                    AcoesDocumentoRespostaToolSplitButton.ForeColor = System.Drawing.Color.Red;
                    AcoesDocumentoRespostaToolSplitButton.ToolTipText = documentoResposta.DescricaoCompleta;
                }
                else
                {
                    AcoesDocumentoRespostaToolSplitButton.ForeColor = System.Drawing.Color.Black;
                    AcoesDocumentoRespostaToolSplitButton.ToolTipText = "DR";
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(ParentForm, erro.Mensagem(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Report callback for the routing list. A null ids prints every step of _documento,
        /// otherwise only the given steps.
        /// </summary>
        public void Relatorio(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, ISession session, List<long> ids)
        {
            RelatorioTramite(relatorio, session, ids, false);
            relatorio.SummaryInfo.ReportTitle = "Relatório de Tramitações";
        }

        /// <summary>
        /// Same query as the routing list, but asks the transfer for the document data to be shown,
        /// as the tracking slip needs.
        /// </summary>
        public void Papeleta(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, ISession session, List<long> ids)
        {
            RelatorioTramite(relatorio, session, ids, true);
            relatorio.SummaryInfo.ReportTitle = "Papeleta de Acompanhamento";
        }

        /// <summary>
        /// Builds one criteria query, either over the given ids or over every step of _documento.
        /// Both branches left-join Documento as alias d and sort by Sequencia, so the report
        /// follows the grid numbering.
        /// </summary>
        private void RelatorioTramite(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, ISession session, List<long> ids, bool exibirDocumento)
        {
            ICriteria criteria;
            if (ids != null)
            {
                criteria = session.CreateCriteria<TramitacaoModel>().Add(Restrictions.In("Id", ids));
                criteria.CreateAlias("Documento", "d", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            }
            else
            {
                criteria = session.CreateCriteria<TramitacaoModel>().Add(Restrictions.Eq("Documento.Id", _documento.Id));
                criteria.CreateAlias("Documento", "d", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            }
            criteria.AddOrder(NHibernate.Criterion.Order.Asc("Sequencia"));
            relatorio.SetDataSource(TramitacaoTransfer.Listar(criteria, exibirDocumento));
            // The Documento formula is given a Crystal string literal by wrapping the description
            // in double quotes.
            relatorio.DataDefinition.FormulaFields["Documento"].Text = "\"" + (_documento.DescricaoCompleta ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }

        private void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e)
        {
            // The main button prints only the steps that ObterLinhas returns for true, and does
            // nothing when that list is empty.
            var tramitacoes = ObterLinhas<TramitacaoModel>(ListaGridView, true);
            if (!tramitacoes.Any()) return;
            GerarRelatorio<TramitacaoReport, List<long>>(Relatorio, tramitacoes.Select(s => s.Id).ToList());
        }

        private void AcoesRelacaoMenuItemClick(object sender, EventArgs e)
        {
            // Passing null sends RelatorioTramite down its whole-document branch, so the Relação
            // item prints every step whatever the selection.
            GerarRelatorio<TramitacaoReport, List<long>>(Relatorio, null);
        }

        /// <summary>
        /// Builds the label data. Blank entries come first to skip labels on a partly used sheet,
        /// then the recipients are repeated the requested number of times. With saltar 2, repetir 3
        /// and four recipients, the source holds 2 + 12 = 14 entries.
        /// </summary>
        private void RelacaoEtiqueta(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, ISession session, IList<TramitacaoModel> tramitacoes)
        {            
            var saltar = 0;
            // Invoke shows the prompt on the control's UI thread even when this callback is called
            // from another thread. Prefixing "0" makes empty input parse as 0, and "5" as "05",
            // which gives 5.
            Invoke(new Action(() => { saltar = int.Parse("0" + InputForm.ShowInput(ParentForm, "Saltar Etiquetas", "Saltar", 80, @"^\d+$", " etiquetas")); }));
            var correspondentes = new List<CorrespondenteTransfer>();
            for (var c = 0; c < saltar; c++) correspondentes.Add(new CorrespondenteTransfer());
            var repetir = 1;
            Invoke(new Action(() => { repetir = int.Parse("0" + InputForm.ShowInput(ParentForm, "Repetir Etiquetas", "Repetir", 80, @"^\d+$", " etiquetas")); }));
            // Zero or empty input still prints one copy of each label.
            if (repetir == 0) repetir = 1;
            var correspondenteTransfer = CorrespondenteTransfer.Listar(session, tramitacoes);
            for (var c = 0; c < repetir; c++) correspondentes.AddRange(correspondenteTransfer);
            var ids = tramitacoes.Select(s => s.Destinatario.Id).ToList();
            // OrderBy Nome is applied to the whole list, skipped blanks and repeats included.
            relatorio.SetDataSource(correspondentes.OrderBy(ob => ob.Nome));
            // The Titular subreport receives the phone contacts of every recipient, matched by
            // Destinatario Id.
            relatorio.Subreports["Titular"].SetDataSource(ContatoTransfer.Listar(session, ids, TipoContato.Titular));
        }

        /// <summary>
        /// Envelope data is one entry per step with no skip or repeat prompts. The Titular
        /// subreport receives the recipients' phone contacts, the same as the labels.
        /// </summary>
        private void RelacaoEnvelope(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, ISession session, IList<TramitacaoModel> tramitacoes)
        {
            relatorio.SetDataSource(CorrespondenteTransfer.Listar(session, tramitacoes));
            relatorio.Subreports["Titular"].SetDataSource(ContatoTransfer.Listar(session, tramitacoes.Select(s => s.Destinatario.Id).ToList(), TipoContato.Titular));
        }

        private void AcoesEtiqueta2ColunasMenuItemClick(object sender, EventArgs e)
        {
            var tramitacoes = ObterLinhas<TramitacaoModel>(ListaGridView, true);
            if (!tramitacoes.Any()) return;
            GerarRelatorio<EtiquetaCorrespondente2ColunasReport, IList<TramitacaoModel>>(RelacaoEtiqueta, tramitacoes);
        }

        private void AcoesEtiqueta3ColunasMenuItemClick(object sender, EventArgs e)
        {
            var tramitacoes = ObterLinhas<TramitacaoModel>(ListaGridView, true);
            if (!tramitacoes.Any()) return;
            GerarRelatorio<EtiquetaCorrespondente3ColunasReport, IList<TramitacaoModel>>(RelacaoEtiqueta, tramitacoes);
        }

        private void AcoesEnvelopeDlMenuItemClick(object sender, EventArgs e)
        {
            var tramitacoes = ObterLinhas<TramitacaoModel>(ListaGridView, true);
            if (!tramitacoes.Any()) return;
            GerarRelatorio<EnvelopeCorrespondenteDlReport, IList<TramitacaoModel>>(RelacaoEnvelope, tramitacoes);
        }

        private void AcoesPapeletaMenuItemClick(object sender, EventArgs e)
        {
            var tramitacoes = ObterLinhas<TramitacaoModel>(ListaGridView, true);
            if (!tramitacoes.Any()) return;
            GerarRelatorio<TramitacaoPapeletaReport, List<long>>(Papeleta, tramitacoes.Select(s => s.Id).ToList());
        }

        /// <summary>
        /// Rebuilds the DE drop-down from the current step's linked document just before it opens.
        /// With no linked document the list is left as it was.
        /// </summary>
        private void AcoesDocumentoEnvioToolSplitButtonOpening(object sender, EventArgs e)
        {
            var tramitacao = TramitacaoViewSource.Current as TramitacaoViewModel;
            if (tramitacao == null) return;
            var documento = tramitacao.Dados.DocumentoVinculado;
            if (documento == null) return;
            CarregarArquivos(documento, sender as ToolStripSplitButton);
        }

        private void AcoesDocumentoRespostaToolSplitButtonOpening(object sender, EventArgs e)
        {
            var tramitacao = TramitacaoViewSource.Current as TramitacaoViewModel;
            if (tramitacao == null) return;
            if (tramitacao.Dados.Resposta == null) return;
            var documento = tramitacao.Dados.Resposta.DocumentoVinculado;
            if (documento == null) return;
            CarregarArquivos(documento, sender as ToolStripSplitButton);
        }

        /// <summary>
        /// Clears and refills the drop-down on every opening, so the items always belong to the
        /// current document. Items stay visible but are disabled when the user lacks Anexo
        /// permission for the document type.
        /// </summary>
        private void CarregarArquivos(DocumentoModel documento, ToolStripSplitButton splitButton)
        {
            var itensAnteriores = splitButton.DropDownItems.Cast<ToolStripItem>().ToList();
            splitButton.DropDownItems.Clear();
            foreach (var itemAnterior in itensAnteriores)
            {
                var fonteAnterior = itemAnterior.Font;
                itemAnterior.Dispose();
                fonteAnterior.Dispose();
            }
            foreach (var arquivo in Consultar<ArquivoDocumentoModel>().Where(w => w.Documento.Id == documento.Id).ToList())
            {
                // The font is rebuilt from the parent form's family at the configured size, so the
                // menu matches the user's font setting.
                var toolStripMenuItem = new ToolStripMenuItem(Servicos.ArquivoService.ObterIcone(arquivo.Extensao, 32)) { Text = arquivo.Descricao, Tag = arquivo, Enabled = Permissao.TemPermissao(TipoModulo.DocumentosArquivos, documento.TipoDocumento), Font = new System.Drawing.Font(ParentForm.Font.FontFamily, RegistroConfiguracoes.TamanhoFonte) };
                toolStripMenuItem.Click += AcoesAbrirArquivoToolButtonClick;
                splitButton.DropDownItems.Add(toolStripMenuItem);
            }
        }

        protected virtual void AcoesAbrirArquivoToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The handler relies on the menu item's Tag holding the ArquivoDocumentoModel set
                // in CarregarArquivos.
                var arquivo = (ArquivoDocumentoModel)((ToolStripMenuItem)sender).Tag;
                var permissao = Permissao.ObterPermissao(TipoModulo.DocumentosArquivos, arquivo.Documento.TipoDocumento);
                if (permissao == null) return;
                // When the file must be fetched, Abrir receives true for read-only whenever the
                // user lacks Alterar, and the local path it returns is stored on the file record.
                if (RegistroConfiguracoes.DeveCarregar(arquivo)) arquivo.Caminho = ArquivoModelService.Abrir(arquivo, !permissao.Alterar);
                // Without Alterar, the local copy is also marked read-only on disk before it
                // opens.
                if (!permissao.Alterar) System.IO.File.SetAttributes(arquivo.Caminho, System.IO.FileAttributes.ReadOnly);
                AbrirArquivo(arquivo, false);
            }
            catch (Exception erro)
            {
                MessageBox.Show(ParentForm, erro.Mensagem(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ListaGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The delete guard runs again on each cell click because the current row may have
            // changed.
            if (Configuracao2.DiversosExcluirSomenteUltimoTramite) PermitirExcluirSomenteUltimoTramite();
        }

        /// <summary>
        /// Enables Excluir only when the current step has the same Sequencia as the last row in the
        /// grid, so steps are deleted from the end. With rows 1 to 4, only row 4 allows deletion.
        /// </summary>
        private void PermitirExcluirSomenteUltimoTramite()
        {
            var tramitacao = TramitacaoViewSource.Current as TramitacaoViewModel;
            if (tramitacao == null) return;
            // The null-conditional keeps an empty grid from throwing here; ultima is then null and
            // the button is disabled.
            var ultima = ObterLinhas(ListaGridView, false).LastOrDefault()?.DataBoundItem as TramitacaoViewModel;
            if (ultima != null && tramitacao.Sequencia == ultima.Sequencia && Permissao.ObterPermissao(TipoModulo.DocumentosTramitacoesLista, _documento.TipoDocumento).Excluir) AcoesExcluirToolButton.Enabled = true;
            else AcoesExcluirToolButton.Enabled = false;
        }

        private void ListaGridView_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Takes the first step that ObterLinhas returns for true and opens the same edit form
            // as Alterar, reloading the list when it closes.
            var tramitacao = ObterLinhas<TramitacaoViewModel>(ListaGridView, true).FirstOrDefault();
            if (tramitacao == null) return;
            var form = ObterForm<CadastrarView>(TipoModulo.DocumentosTramitacoesCadastro, ParentForm.Text + " - Sequência " + tramitacao.Sequencia + " - Alteração");
            form.Controle.Carregar(tramitacao.Dados);
            form.FormClosed += (o, args) => Listar();
            form.Show(ParentForm);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all thirteen columns, which Carregar trims later. It binds the grid to
        /// TramitacaoViewSource and routes PositionChanged to DocumentosViewSourceChanged. The DE
        /// and DR split buttons reuse the click handlers of the hidden plain DE/DR buttons and add
        /// drop-downs of attachments.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            var dataGridViewCellStyle7 = new DataGridViewCellStyle();
            var dataGridViewCellStyle8 = new DataGridViewCellStyle();
            var dataGridViewCellStyle9 = new DataGridViewCellStyle();
            var dataGridViewCellStyle10 = new DataGridViewCellStyle();
            var dataGridViewCellStyle11 = new DataGridViewCellStyle();
            this.ListaPanel = new Panel();
            this.ListaGridView = new DataGridView();
            this.publicarDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            this.sequenciaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.Status = new DataGridViewTextBoxColumn();
            this.RemetenteDestinatario = new DataGridViewTextBoxColumn();
            this.DataEnvioPrazo = new DataGridViewTextBoxColumn();
            this.objetivoComplementoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.objetivoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.complementoEnvioDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dataRespostaDataGridViewTextBoxColumn = new DataGridViewMaskedTextColumn();
            this.resultadoComplementoRespostaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.resultadoRespostaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.complementoRespostaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.documentosVinculadosDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.TramitacaoViewSource = new FonteDados();
            this.AcoesTool = new ToolStrip();
            this.AcoesIncluirToolButton = new ToolStripButton();
            this.AcoesAlterarToolButton = new ToolStripButton();
            this.AcoesExcluirToolButton = new ToolStripButton();
            this.AcoesRelatoriosToolSplitButton = new ToolStripSplitButton();
            this.AcoesRelacaoMenuItem = new ToolStripMenuItem();
            this.AcoesPapeletaMenuItem = new ToolStripMenuItem();
            this.AcoesSeparador1MenuItem = new ToolStripSeparator();
            this.AcoesEtiqueta2ColunasMenuItem = new ToolStripMenuItem();
            this.AcoesEtiqueta3ColunasMenuItem = new ToolStripMenuItem();
            this.AcoesSeparador2MenuItem = new ToolStripSeparator();
            this.AcoesEnvelopeDlMenuItem = new ToolStripMenuItem();
            this.AcoesSeparador1ToolButton = new ToolStripSeparator();
            this.AcoesDocumentoEnvioToolButton = new ToolStripButton();
            this.AcoesDocumentoRespostaToolButton = new ToolStripButton();
            this.AcoesDocumentoEnvioToolSplitButton = new ToolStripSplitButton();
            this.AcoesDocumentoRespostaToolSplitButton = new ToolStripSplitButton();
            this.AcoesSeparador2ToolButton = new ToolStripSeparator();
            this.AcoesParaCimaToolButton = new ToolStripButton();
            this.AcoesParaBaixoToolButton = new ToolStripButton();
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ListaGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TramitacaoViewSource).BeginInit();
            this.AcoesTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListaPanel
            // 
            this.ListaPanel.AutoSize = true;
            this.ListaPanel.Controls.Add(this.ListaGridView);
            this.ListaPanel.Controls.Add(this.AcoesTool);
            this.ListaPanel.Dock = DockStyle.Fill;
            this.ListaPanel.Location = new System.Drawing.Point(0, 0);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(988, 450);
            this.ListaPanel.TabIndex = 3;
            // 
            // ListaGridView
            // 
            this.ListaGridView.AccessibleDescription = "Tramitações";
            this.ListaGridView.AccessibleName = "Tabela";
            this.ListaGridView.AccessibleRole = AccessibleRole.None;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new DataGridViewColumn[]
            {
                this.publicarDataGridViewCheckBoxColumn,
                this.sequenciaDataGridViewTextBoxColumn,
                this.Status,
                this.RemetenteDestinatario,
                this.DataEnvioPrazo,
                this.objetivoComplementoDataGridViewTextBoxColumn,
                this.objetivoDataGridViewTextBoxColumn,
                this.complementoEnvioDataGridViewTextBoxColumn,
                this.dataRespostaDataGridViewTextBoxColumn,
                this.resultadoComplementoRespostaDataGridViewTextBoxColumn,
                this.resultadoRespostaDataGridViewTextBoxColumn,
                this.complementoRespostaDataGridViewTextBoxColumn,
                this.documentosVinculadosDataGridViewTextBoxColumn
            });
            this.ListaGridView.DataSource = this.TramitacaoViewSource;
            this.ListaGridView.Dock = DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 0);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Height = 56;
            this.ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(939, 450);
            this.ListaGridView.TabIndex = 1;
            this.ListaGridView.CellClick += new DataGridViewCellEventHandler(this.ListaGridView_CellClick);
            this.ListaGridView.CellContentDoubleClick += new DataGridViewCellEventHandler(this.ListaGridView_CellContentDoubleClick);
            // 
            // publicarDataGridViewCheckBoxColumn
            // 
            this.publicarDataGridViewCheckBoxColumn.DataPropertyName = "Publicar";
            this.publicarDataGridViewCheckBoxColumn.HeaderText = "Publicar";
            this.publicarDataGridViewCheckBoxColumn.Name = "publicarDataGridViewCheckBoxColumn";
            this.publicarDataGridViewCheckBoxColumn.Width = 60;
            // 
            // sequenciaDataGridViewTextBoxColumn
            // 
            this.sequenciaDataGridViewTextBoxColumn.DataPropertyName = "Sequencia";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.sequenciaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.sequenciaDataGridViewTextBoxColumn.HeaderText = "Seq.";
            this.sequenciaDataGridViewTextBoxColumn.Name = "sequenciaDataGridViewTextBoxColumn";
            this.sequenciaDataGridViewTextBoxColumn.ReadOnly = true;
            this.sequenciaDataGridViewTextBoxColumn.Width = 40;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            // 
            // RemetenteDestinatario
            // 
            this.RemetenteDestinatario.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.RemetenteDestinatario.DataPropertyName = "RemetenteDestinatario";
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.RemetenteDestinatario.DefaultCellStyle = dataGridViewCellStyle2;
            this.RemetenteDestinatario.HeaderText = "Remetente/Destinatário";
            this.RemetenteDestinatario.MinimumWidth = 300;
            this.RemetenteDestinatario.Name = "RemetenteDestinatario";
            this.RemetenteDestinatario.ReadOnly = true;
            // 
            // DataEnvioPrazo
            // 
            this.DataEnvioPrazo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.DataEnvioPrazo.DataPropertyName = "DataEnvioPrazo";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.DataEnvioPrazo.DefaultCellStyle = dataGridViewCellStyle3;
            this.DataEnvioPrazo.HeaderText = "Data de Envio/Prazo";
            this.DataEnvioPrazo.Name = "DataEnvioPrazo";
            this.DataEnvioPrazo.ReadOnly = true;
            this.DataEnvioPrazo.Width = 121;
            // 
            // objetivoComplementoDataGridViewTextBoxColumn
            // 
            this.objetivoComplementoDataGridViewTextBoxColumn.DataPropertyName = "ObjetivoComplemento";
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.objetivoComplementoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.objetivoComplementoDataGridViewTextBoxColumn.HeaderText = "Objetivo/Complemento";
            this.objetivoComplementoDataGridViewTextBoxColumn.MinimumWidth = 250;
            this.objetivoComplementoDataGridViewTextBoxColumn.Name = "objetivoComplementoDataGridViewTextBoxColumn";
            this.objetivoComplementoDataGridViewTextBoxColumn.ReadOnly = true;
            this.objetivoComplementoDataGridViewTextBoxColumn.Width = 250;
            // 
            // objetivoDataGridViewTextBoxColumn
            // 
            this.objetivoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.objetivoDataGridViewTextBoxColumn.DataPropertyName = "Objetivo";
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.objetivoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.objetivoDataGridViewTextBoxColumn.HeaderText = "Objetivo";
            this.objetivoDataGridViewTextBoxColumn.Name = "objetivoDataGridViewTextBoxColumn";
            this.objetivoDataGridViewTextBoxColumn.ReadOnly = true;
            this.objetivoDataGridViewTextBoxColumn.Width = 71;
            // 
            // complementoEnvioDataGridViewTextBoxColumn
            // 
            this.complementoEnvioDataGridViewTextBoxColumn.DataPropertyName = "Complemento";
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.complementoEnvioDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.complementoEnvioDataGridViewTextBoxColumn.HeaderText = "Complemento Envio";
            this.complementoEnvioDataGridViewTextBoxColumn.MinimumWidth = 200;
            this.complementoEnvioDataGridViewTextBoxColumn.Name = "complementoEnvioDataGridViewTextBoxColumn";
            this.complementoEnvioDataGridViewTextBoxColumn.Width = 200;
            // 
            // dataRespostaDataGridViewTextBoxColumn
            // 
            this.dataRespostaDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataRespostaDataGridViewTextBoxColumn.DataPropertyName = "DataResposta";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataRespostaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataRespostaDataGridViewTextBoxColumn.HeaderText = "Data Resposta";
            this.dataRespostaDataGridViewTextBoxColumn.Mask = "99/99/9999";
            this.dataRespostaDataGridViewTextBoxColumn.Name = "dataRespostaDataGridViewTextBoxColumn";
            this.dataRespostaDataGridViewTextBoxColumn.PromptChar = '_';
            this.dataRespostaDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.dataRespostaDataGridViewTextBoxColumn.SkipLiterals = false;
            this.dataRespostaDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataRespostaDataGridViewTextBoxColumn.ValidatingType = typeof(string);
            this.dataRespostaDataGridViewTextBoxColumn.Width = 95;
            // 
            // resultadoComplementoRespostaDataGridViewTextBoxColumn
            // 
            this.resultadoComplementoRespostaDataGridViewTextBoxColumn.DataPropertyName = "ResultadoComplementoResposta";
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.resultadoComplementoRespostaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.resultadoComplementoRespostaDataGridViewTextBoxColumn.FillWeight = 200F;
            this.resultadoComplementoRespostaDataGridViewTextBoxColumn.HeaderText = "Resultado/Complemento Resposta";
            this.resultadoComplementoRespostaDataGridViewTextBoxColumn.MinimumWidth = 250;
            this.resultadoComplementoRespostaDataGridViewTextBoxColumn.Name = "resultadoComplementoRespostaDataGridViewTextBoxColumn";
            this.resultadoComplementoRespostaDataGridViewTextBoxColumn.ReadOnly = true;
            this.resultadoComplementoRespostaDataGridViewTextBoxColumn.Width = 250;
            // 
            // resultadoRespostaDataGridViewTextBoxColumn
            // 
            this.resultadoRespostaDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.resultadoRespostaDataGridViewTextBoxColumn.DataPropertyName = "Resultado";
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.resultadoRespostaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.resultadoRespostaDataGridViewTextBoxColumn.HeaderText = "Resultado";
            this.resultadoRespostaDataGridViewTextBoxColumn.Name = "resultadoRespostaDataGridViewTextBoxColumn";
            this.resultadoRespostaDataGridViewTextBoxColumn.ReadOnly = true;
            this.resultadoRespostaDataGridViewTextBoxColumn.Width = 80;
            // 
            // complementoRespostaDataGridViewTextBoxColumn
            // 
            this.complementoRespostaDataGridViewTextBoxColumn.DataPropertyName = "ComplementoResposta";
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.complementoRespostaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.complementoRespostaDataGridViewTextBoxColumn.HeaderText = "Complemento Resposta";
            this.complementoRespostaDataGridViewTextBoxColumn.MinimumWidth = 200;
            this.complementoRespostaDataGridViewTextBoxColumn.Name = "complementoRespostaDataGridViewTextBoxColumn";
            this.complementoRespostaDataGridViewTextBoxColumn.Width = 200;
            // 
            // documentosVinculadosDataGridViewTextBoxColumn
            // 
            this.documentosVinculadosDataGridViewTextBoxColumn.DataPropertyName = "DocumentosVinculados";
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.documentosVinculadosDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.documentosVinculadosDataGridViewTextBoxColumn.HeaderText = "Documentos Vinculados";
            this.documentosVinculadosDataGridViewTextBoxColumn.MinimumWidth = 250;
            this.documentosVinculadosDataGridViewTextBoxColumn.Name = "documentosVinculadosDataGridViewTextBoxColumn";
            this.documentosVinculadosDataGridViewTextBoxColumn.ReadOnly = true;
            this.documentosVinculadosDataGridViewTextBoxColumn.Width = 250;
            // 
            // TramitacaoViewSource
            // 
            this.TramitacaoViewSource.DataSource = typeof(TramitacaoViewModel);
            this.TramitacaoViewSource.PositionChanged += new EventHandler(this.DocumentosViewSourceChanged);
            // 
            // AcoesTool
            // 
            this.AcoesTool.Dock = DockStyle.Right;
            this.AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new ToolStripItem[]
            {
                this.AcoesIncluirToolButton,
                this.AcoesAlterarToolButton,
                this.AcoesExcluirToolButton,
                this.AcoesRelatoriosToolSplitButton,
                this.AcoesSeparador1ToolButton,
                this.AcoesDocumentoEnvioToolButton,
                this.AcoesDocumentoRespostaToolButton,
                this.AcoesDocumentoEnvioToolSplitButton,
                this.AcoesDocumentoRespostaToolSplitButton,
                this.AcoesSeparador2ToolButton,
                this.AcoesParaCimaToolButton,
                this.AcoesParaBaixoToolButton
            });
            this.AcoesTool.Location = new System.Drawing.Point(939, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(49, 450);
            this.AcoesTool.TabIndex = 0;
            this.AcoesTool.TabStop = true;
            this.AcoesTool.Text = "toolStrip1";
            // 
            // AcoesIncluirToolButton
            // 
            this.AcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AcoesIncluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            this.AcoesIncluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesIncluirToolButton.Text = "Incluir";
            this.AcoesIncluirToolButton.Click += new EventHandler(this.AcoesIncluirToolButtonClick);
            // 
            // AcoesAlterarToolButton
            // 
            this.AcoesAlterarToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AcoesAlterarToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAlterar;
            this.AcoesAlterarToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesAlterarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
            this.AcoesAlterarToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesAlterarToolButton.Text = "Alterar";
            this.AcoesAlterarToolButton.Click += new EventHandler(this.AcoesAlterarToolButtonClick);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AcoesRelatoriosToolSplitButton
            // 
            this.AcoesRelatoriosToolSplitButton.AccessibleRole = AccessibleRole.SplitButton;
            this.AcoesRelatoriosToolSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.AcoesRelacaoMenuItem,
                this.AcoesPapeletaMenuItem,
                this.AcoesSeparador1MenuItem,
                this.AcoesEtiqueta2ColunasMenuItem,
                this.AcoesEtiqueta3ColunasMenuItem,
                this.AcoesSeparador2MenuItem,
                this.AcoesEnvelopeDlMenuItem
            });
            this.AcoesRelatoriosToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
            this.AcoesRelatoriosToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
            this.AcoesRelatoriosToolSplitButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesRelatoriosToolSplitButton.Text = "Relatório";
            this.AcoesRelatoriosToolSplitButton.ButtonClick += new EventHandler(this.AcoesRelatoriosToolSplitButtonClick);
            // 
            // AcoesRelacaoMenuItem
            // 
            this.AcoesRelacaoMenuItem.Name = "AcoesRelacaoMenuItem";
            this.AcoesRelacaoMenuItem.Size = new System.Drawing.Size(172, 22);
            this.AcoesRelacaoMenuItem.Text = "&Relação";
            this.AcoesRelacaoMenuItem.Click += new EventHandler(this.AcoesRelacaoMenuItemClick);
            // 
            // AcoesPapeletaMenuItem
            // 
            this.AcoesPapeletaMenuItem.Name = "AcoesPapeletaMenuItem";
            this.AcoesPapeletaMenuItem.Size = new System.Drawing.Size(172, 22);
            this.AcoesPapeletaMenuItem.Text = "Papeleta";
            this.AcoesPapeletaMenuItem.Click += new EventHandler(this.AcoesPapeletaMenuItemClick);
            // 
            // AcoesSeparador1MenuItem
            // 
            this.AcoesSeparador1MenuItem.Name = "AcoesSeparador1MenuItem";
            this.AcoesSeparador1MenuItem.Size = new System.Drawing.Size(169, 6);
            // 
            // AcoesEtiqueta2ColunasMenuItem
            // 
            this.AcoesEtiqueta2ColunasMenuItem.Name = "AcoesEtiqueta2ColunasMenuItem";
            this.AcoesEtiqueta2ColunasMenuItem.Size = new System.Drawing.Size(172, 22);
            this.AcoesEtiqueta2ColunasMenuItem.Text = "Etiqueta &2 Colunas";
            this.AcoesEtiqueta2ColunasMenuItem.Click += new EventHandler(this.AcoesEtiqueta2ColunasMenuItemClick);
            // 
            // AcoesEtiqueta3ColunasMenuItem
            // 
            this.AcoesEtiqueta3ColunasMenuItem.Name = "AcoesEtiqueta3ColunasMenuItem";
            this.AcoesEtiqueta3ColunasMenuItem.Size = new System.Drawing.Size(172, 22);
            this.AcoesEtiqueta3ColunasMenuItem.Text = "Etiqueta &3 Colunas";
            this.AcoesEtiqueta3ColunasMenuItem.Click += new EventHandler(this.AcoesEtiqueta3ColunasMenuItemClick);
            // 
            // AcoesSeparador2MenuItem
            // 
            this.AcoesSeparador2MenuItem.Name = "AcoesSeparador2MenuItem";
            this.AcoesSeparador2MenuItem.Size = new System.Drawing.Size(169, 6);
            // 
            // AcoesEnvelopeDlMenuItem
            // 
            this.AcoesEnvelopeDlMenuItem.Name = "AcoesEnvelopeDlMenuItem";
            this.AcoesEnvelopeDlMenuItem.Size = new System.Drawing.Size(172, 22);
            this.AcoesEnvelopeDlMenuItem.Text = "Envelope &DL";
            this.AcoesEnvelopeDlMenuItem.Click += new EventHandler(this.AcoesEnvelopeDlMenuItemClick);
            // 
            // AcoesSeparador1ToolButton
            // 
            this.AcoesSeparador1ToolButton.Name = "AcoesSeparador1ToolButton";
            this.AcoesSeparador1ToolButton.Size = new System.Drawing.Size(46, 6);
            // 
            // AcoesDocumentoEnvioToolButton
            // 
            this.AcoesDocumentoEnvioToolButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.AcoesDocumentoEnvioToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumento;
            this.AcoesDocumentoEnvioToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesDocumentoEnvioToolButton.Name = "AcoesDocumentoEnvioToolButton";
            this.AcoesDocumentoEnvioToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesDocumentoEnvioToolButton.Text = "DE";
            this.AcoesDocumentoEnvioToolButton.TextImageRelation = TextImageRelation.Overlay;
            this.AcoesDocumentoEnvioToolButton.Visible = false;
            this.AcoesDocumentoEnvioToolButton.Click += new EventHandler(this.AcoesDocumentoEnvioToolButtonClick);
            // 
            // AcoesDocumentoRespostaToolButton
            // 
            this.AcoesDocumentoRespostaToolButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.AcoesDocumentoRespostaToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumento;
            this.AcoesDocumentoRespostaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesDocumentoRespostaToolButton.Name = "AcoesDocumentoRespostaToolButton";
            this.AcoesDocumentoRespostaToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesDocumentoRespostaToolButton.Text = "DR";
            this.AcoesDocumentoRespostaToolButton.TextImageRelation = TextImageRelation.Overlay;
            this.AcoesDocumentoRespostaToolButton.Visible = false;
            this.AcoesDocumentoRespostaToolButton.Click += new EventHandler(this.AcoesDocumentoRespostaToolButtonClick);
            // 
            // AcoesDocumentoEnvioToolSplitButton
            // 
            this.AcoesDocumentoEnvioToolSplitButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.AcoesDocumentoEnvioToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumento;
            this.AcoesDocumentoEnvioToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesDocumentoEnvioToolSplitButton.Name = "AcoesDocumentoEnvioToolSplitButton";
            this.AcoesDocumentoEnvioToolSplitButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesDocumentoEnvioToolSplitButton.Text = "DE";
            this.AcoesDocumentoEnvioToolSplitButton.TextImageRelation = TextImageRelation.Overlay;
            this.AcoesDocumentoEnvioToolSplitButton.ToolTipText = "DE";
            this.AcoesDocumentoEnvioToolSplitButton.ButtonClick += new EventHandler(this.AcoesDocumentoEnvioToolButtonClick);
            this.AcoesDocumentoEnvioToolSplitButton.DropDownOpening += new EventHandler(this.AcoesDocumentoEnvioToolSplitButtonOpening);
            // 
            // AcoesDocumentoRespostaToolSplitButton
            // 
            this.AcoesDocumentoRespostaToolSplitButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.AcoesDocumentoRespostaToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumento;
            this.AcoesDocumentoRespostaToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesDocumentoRespostaToolSplitButton.Name = "AcoesDocumentoRespostaToolSplitButton";
            this.AcoesDocumentoRespostaToolSplitButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesDocumentoRespostaToolSplitButton.Text = "DR";
            this.AcoesDocumentoRespostaToolSplitButton.TextImageRelation = TextImageRelation.Overlay;
            this.AcoesDocumentoRespostaToolSplitButton.ButtonClick += new EventHandler(this.AcoesDocumentoRespostaToolButtonClick);
            this.AcoesDocumentoRespostaToolSplitButton.DropDownOpening += new EventHandler(this.AcoesDocumentoRespostaToolSplitButtonOpening);
            // 
            // AcoesSeparador2ToolButton
            // 
            this.AcoesSeparador2ToolButton.Name = "AcoesSeparador2ToolButton";
            this.AcoesSeparador2ToolButton.Size = new System.Drawing.Size(46, 6);
            // 
            // AcoesParaCimaToolButton
            // 
            this.AcoesParaCimaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AcoesParaCimaToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaCima;
            this.AcoesParaCimaToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesParaCimaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesParaCimaToolButton.Name = "AcoesParaCimaToolButton";
            this.AcoesParaCimaToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesParaCimaToolButton.Text = "Mover para cima";
            this.AcoesParaCimaToolButton.ToolTipText = "Mover para cima";
            this.AcoesParaCimaToolButton.Click += new EventHandler(this.AcoesParaCimaToolButtonClick);
            // 
            // AcoesParaBaixoToolButton
            // 
            this.AcoesParaBaixoToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AcoesParaBaixoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaBaixo;
            this.AcoesParaBaixoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesParaBaixoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesParaBaixoToolButton.Name = "AcoesParaBaixoToolButton";
            this.AcoesParaBaixoToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesParaBaixoToolButton.Text = "Mover para baixo";
            this.AcoesParaBaixoToolButton.ToolTipText = "Mover para baixo";
            this.AcoesParaBaixoToolButton.Click += new EventHandler(this.AcoesParaBaixoToolButtonClick);
            // 
            // ListarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaPanel);
            this.MinimumSize = new System.Drawing.Size(988, 450);
            this.Name = "ListarView";
            this.Size = new System.Drawing.Size(988, 450);
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.ListaGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TramitacaoViewSource).EndInit();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
