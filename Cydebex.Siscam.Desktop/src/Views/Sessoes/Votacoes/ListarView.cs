/*
 * Lists the votes of one session or one document in a grid and drives every action on them. Either
 * Carregar overload must run first: it fixes the mode by setting _sessao or _documento, picks the
 * matching refresh method into _listar, applies permissions and restores the saved signature
 * option. Edits, deletions, moves and imports write through NHibernate and then call _listar to
 * rebuild the grid. Reports go through Relacao, which picks votes by explicit ids or by the
 * current session or document and fills the signature subreports. CriarDocumentoFichaVotacao
 * reuses Relacao to export a PDF and file it as a new document linked to the vote's document.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Extensions;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Integracao.Painel;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Sessoes.Votacoes
{
    /// <summary>
    /// A vote list screen hosted in a parent form. Many handlers use ParentForm, so the control
    /// must be inside a form before Carregar runs.
    /// </summary>
    public class ListarView : BaseView
    {
        /// <summary>
        /// Set only by the session overload of Carregar. Relacao uses whether it is null to choose
        /// between filtering by session and filtering by document.
        /// </summary>
        private SessaoModel _sessao;
        /// <summary>
        /// Set only by the document overload of Carregar.
        /// </summary>
        private DocumentoModel _documento;
        /// <summary>
        /// Refresh delegate chosen by the Carregar overload. Handlers call it instead of Listar or
        /// ListarDocumento so the grid reloads in the current mode.
        /// </summary>
        private Action _listar;
        /// <summary>
        /// Per-user settings for this view, loaded and saved under the key ViewId + ".".
        /// </summary>
        private ConsultaConfiguracao _consultaConfiguracao;

        /// <summary>
        /// Module descriptor for the list and for the edit forms. VotacaoViewSourceChanged rebuilds
        /// it from the selected vote's session.
        /// </summary>
        private SessaoModuloPropriedades ModuloPropriedades { get; set; }

        public ListarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            // Sets the toolbar font size from the registry setting while keeping the control's
            // font family.
            AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
        }

        public void Carregar(SessaoModel sessao)
        {
            // Runs the base Carregar before anything that depends on base state, such as Usuario
            // and Permissao.
            Carregar();
            // Only administrators see the XML import button. It is hidden in the designer and
            // never shown in document mode.
            AcoesImportarXMLToolButton.Visible = Usuario.Administrador;
            ModuloPropriedades = SessaoModuloPropriedades.Construir(sessao);
            _sessao = sessao;
            VotacaoViewSource.ServiceLocator = ServiceLocator;
            Permissao permissao = Permissao.ObterPermissao(ModuloPropriedades.VotacoesLista);
            // In session mode every row belongs to the same session, so both session columns are
            // removed.
            ListaGridView.Columns.Remove(sessaoDataGridViewTextBoxColumn);
            ListaGridView.Columns.Remove(dataSessaoDataGridViewTextBoxColumn);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // Generating the vote document needs a configured document type and Documento-module
            // permission for that type.
            AcoesGerarRelatorioVotacaoMenuItem.Enabled = Configuracao2.DocumentoVotacao != null && Permissao.TemPermissao(TipoModulo.DocumentosLista, Configuracao2.DocumentoVotacao);
			// The grid stays read-only when the user lacks edit permission or has chosen read-only
			// grids.
			ListaGridView.ReadOnly = !permissao.Alterar || UsuarioConfiguracao.GridSomenteLeitura;
            // The same key is used when the setting is saved on close, so the checkbox state
            // carries over between openings.
            _consultaConfiguracao = ConfiguracaoService.Get<ConsultaConfiguracao>(TipoSistema.Siscam, Usuario, ViewId + ".");
            AcoesImprimirAssinaturasMenuItem.Checked = _consultaConfiguracao.AcoesImprimirAssinaturasMenuItem;
            // Saves the signature checkbox when the parent form closes. This needs ParentForm to
            // be non-null at this point.
            ParentForm.FormClosing += delegate
            {
                _consultaConfiguracao.AcoesImprimirAssinaturasMenuItem = AcoesImprimirAssinaturasMenuItem.Checked;
                ConfiguracaoService.Save(_consultaConfiguracao, TipoSistema.Siscam, Usuario, ViewId + ".");
            };
            // Refreshes only after _listar is assigned, because the first load goes through the
            // same delegate the handlers use later.
            _listar = Listar;
            _listar();
        }

        public void Carregar(DocumentoModel documento)
        {
            Carregar();
            // In document mode the module comes from the simplified document type, not from a
            // session.
            ModuloPropriedades = SessaoModuloPropriedades.Construir(TipoModulo.SessoesLista);
            _documento = documento;
            VotacaoViewSource.ServiceLocator = ServiceLocator;
            Permissao permissao = Permissao.ObterPermissao(ModuloPropriedades.VotacoesLista);
            // The Incluir handler loads _sessao, which this overload leaves null, so the button is
            // hidden.
            AcoesIncluirToolButton.Visible = false;
            // Every row belongs to the same document, so the document column is removed.
            ListaGridView.Columns.Remove(documentoDataGridViewTextBoxColumn);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesAlterarToolButton.Enabled = permissao.Alterar;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            AcoesGerarRelatorioVotacaoMenuItem.Enabled = Configuracao2.DocumentoVotacao != null && Permissao.TemPermissao(TipoModulo.DocumentosLista, Configuracao2.DocumentoVotacao);
            ListaGridView.ReadOnly = !permissao.Alterar;
            _listar = ListarDocumento;
            _listar();
            // ListarDocumento sorts by Data, not Ordem, and CorrigirOrdem writes row indexes into
            // Ordem, so the reorder buttons and their separator are hidden.
            AcoesParaCimaToolButton.Visible = false;
            AcoesParaBaixoToolButton.Visible = false;
            AcoesParaTopoToolButton.Visible = false;
            AcoesParaFimToolButton.Visible = false;
            AcoesSeparador2Tool.Visible = false;
            _consultaConfiguracao = ConfiguracaoService.Get<ConsultaConfiguracao>(TipoSistema.Siscam, Usuario, ViewId + ".");
            AcoesImprimirAssinaturasMenuItem.Checked = _consultaConfiguracao.AcoesImprimirAssinaturasMenuItem;
            // Same close-time save as in session mode, registered on the parent form.
            ParentForm.FormClosing += delegate
            {
                _consultaConfiguracao.AcoesImprimirAssinaturasMenuItem = AcoesImprimirAssinaturasMenuItem.Checked;
                ConfiguracaoService.Save(_consultaConfiguracao, TipoSistema.Siscam, Usuario, ViewId + ".");
            };
        }

        protected virtual void Listar()
        {
            // ToList runs the query before each entity is wrapped in VotacaoViewModel, so the
            // constructor runs in memory and not inside the query. Rows come out by Ordem, the
            // value CorrigirOrdem keeps equal to grid position.
            VotacaoViewSource.DataSource = Consultar<VotacaoModel>()
                .Where(w => w.Sessao == _sessao)
                .OrderBy(ob => ob.Ordem)
                .ToList()
                .Select(s => new VotacaoViewModel(s))
                .ToList();
        }

        protected virtual void ListarDocumento()
        {
            // Same as Listar but filtered by document and ordered by vote date.
            VotacaoViewSource.DataSource = Consultar<VotacaoModel>()
                .Where(w => w.Documento == _documento)
                .OrderBy(ob => ob.Data)
                .ToList()
                .Select(s => new VotacaoViewModel(s))
                .ToList();
        }

        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // Returns if a cadastro form for this module is already open, so only one can be open
            // at a time.
            if (FormularioAberto(ModuloPropriedades.VotacoesCadastro))
                return;
            var form = ObterNovoForm<CadastrarView>(ModuloPropriedades.VotacoesCadastro, ParentForm.Text + " - Cadastro");
            ISession session = form.Controle.Session;
            // Passes the form a session entity loaded through the form's own ISession, so the new
            // vote is saved in that unit of work.
            form.Controle.Carregar(session.Get(_sessao));
            // Reloads the list when the form closes so the new vote appears.
            form.FormClosed += delegate
            {
                _listar();
            };
            form.Show(ParentForm);
        }

        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            // In document mode, a finalized document blocks editing.
            if (_documento != null && DocumentoFinalizado(_documento))
                return;
            // Only the selected rows are used. With none selected nothing happens.
            var votacoes = ObterLinhas<VotacaoModel>(ListaGridView, true);
            if (votacoes.None())
                return;
            // With several selected votes, one modal batch-edit form handles them all. Its close
            // also refreshes the list.
            if (votacoes.Count > 1)
            {
                var alterarLote = ObterForm<CadastrarView>(ModuloPropriedades.VotacoesCadastro, ParentForm.Text + " - Alteração em lote");
                alterarLote.Controle.Carregar(votacoes);
                alterarLote.FormClosed += delegate
                {
                    _listar();
                };
                alterarLote.ShowDialog(ParentForm);
                return;
            }
            // A single selection goes to the same path as a double-click.
            var votacao = votacoes.First();
            if (votacao == null)
                return;
            Alterar(votacao);
        }

        private void Alterar(VotacaoModel votacao)
        {
            // Returns if an edit form for this vote is already open, so one vote cannot be edited
            // twice at once.
            if (FormularioAberto(ModuloPropriedades.VotacoesCadastro, votacao))
                return;
            var form = ObterForm<CadastrarView>(ModuloPropriedades.VotacoesCadastro, ParentForm.Text + " - Alteração", votacao);
            form.Controle.Carregar(votacao);
            form.FormClosed += delegate
            {
                _listar();
            };
            // Opened without blocking, so the list stays usable. The refresh happens on close.
            form.Show(ParentForm);
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Same finalized-document guard as editing.
            if (_documento != null && DocumentoFinalizado(_documento))
                return;
            // Reloads only when the deletion reports success.
            if (ExcluirEntidades<VotacaoModel>(ListaGridView))
            {
                _listar();
            }
        }

        private void ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click edits the first selected row, or does nothing if no row is selected.
            if (_documento != null && DocumentoFinalizado(_documento))
                return;
            var votacao = ObterLinhas<VotacaoModel>(ListaGridView, true).FirstOrDefault();
            if (votacao == null)
                return;
            Alterar(votacao);
        }

        /// <summary>
        /// Each move handler reorders grid rows first, then CorrigirOrdem saves the new positions.
        /// </summary>
        private void AcoesParaTopoToolButtonClick(object sender, EventArgs e)
        {
            ListaGridView.MoveTop();
            CorrigirOrdem();
        }

        private void AcoesParaCimaToolButtonClick(object sender, EventArgs e)
        {
            ListaGridView.MoveUp();
            CorrigirOrdem();
        }

        private void AcoesParaBaixoToolButtonClick(object sender, EventArgs e)
        {
            ListaGridView.MoveDown();
            CorrigirOrdem();
        }

        private void AcoesParaFimToolButtonClick(object sender, EventArgs e)
        {
            ListaGridView.MoveBottom();
            CorrigirOrdem();
        }

        /// <summary>
        /// Gives each row's vote an Ordem equal to its row index and saves each vote. For example,
        /// with A=0, B=1, C=2, moving C up gives A, C, B. Then C gets 1 and B gets 2, so the next
        /// Listar shows the same order.
        /// </summary>
        [TransacaoAspect]
        protected virtual void CorrigirOrdem()
        {
            foreach (DataGridViewRow linha in ObterLinhas(ListaGridView, false))
            {
                var votacao = (VotacaoViewModel)linha.DataBoundItem;
                votacao.Dados.Ordem = linha.Index;
                Salvar(votacao.Dados);
            }
        }

        private void VotacaoViewSourceChanged(object sender, EventArgs e)
        {
            // Does nothing when no row is current, as with an empty list.
            var votacao = VotacaoViewSource.Current as VotacaoViewModel;
            if (votacao == null)
                return;
            // Permissions can differ by session, so selecting a row recomputes them. This also
            // replaces ModuloPropriedades for the edit forms opened afterwards.
            ModuloPropriedades = SessaoModuloPropriedades.Construir(votacao.Dados.Sessao);
            var permissao = Permissao.ObterPermissao(ModuloPropriedades.VotacoesLista);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesAlterarToolButton.Enabled = permissao.Alterar;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
        }

        /// <summary>
        /// Detailed report: the Votos subreport receives the votes of exactly the votacoes that
        /// Relacao loaded.
        /// </summary>
        private void RelacaoDetalhada(ReportClass relatorio, ISession session, List<long> ids)
        {
            // Uses the ids returned by Relacao. With null input (the whole list) these are the ids
            // actually found by the query.
            ids = Relacao(relatorio, session, ids);
            relatorio.Subreports["Votos"].SetDataSource(VotoTransfer.Listar(session, ids));
        }

        /// <summary>
        /// Summary report: the Votos subreport is given an empty source, so individual votes are
        /// left out.
        /// </summary>
        private void RelacaoResumida(ReportClass relatorio, ISession session, List<long> ids)
        {
            Relacao(relatorio, session, ids);
            relatorio.Subreports["Votos"].SetDataSource(VotoTransfer.Vazio());
        }

        /// <summary>
        /// Loads the votacoes into the report and returns their ids. An explicit id list wins over
        /// the mode filter. Without one, the filter is the current session, or the current document
        /// when _sessao is null. Both subreports are given a source in every branch, empty when
        /// unused.
        /// </summary>
        private List<long> Relacao(ReportClass relatorio, ISession session, List<long> ids)
        {
            ICriteria criteria = session.CreateCriteria<VotacaoModel>();
            if (_sessao != null)
            {
                criteria.Add(ids != null ? Restrictions.In("Id", ids) : Restrictions.Eq("Sessao.Id", _sessao.Id));
            }
            else
            {
                criteria.Add(ids != null ? Restrictions.In("Id", ids) : Restrictions.Eq("Documento.Id", _documento.Id));
            }
            // Sorted by date first, then by Ordem within the same date.
            criteria.AddOrder(Order.Asc("Data"));
            criteria.AddOrder(Order.Asc("Ordem"));
            // The ids are reread from the loaded rows so the caller gets the votacoes actually
            // found, in report order.
            IEnumerable<VotacaoTransfer> votacoes = VotacaoTransfer.Listar(criteria);
            ids = votacoes.Select(s => s.Id).ToList();
            relatorio.SetDataSource(votacoes);
            // With signatures turned off, both signature subreports get empty lists.
            if (!AcoesImprimirAssinaturasMenuItem.Checked)
            {
                relatorio.Subreports["AssinaturasFechamento"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
                relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
            }
            else
            {
                // One signature per ';'-separated entry in the configured text.
                var assinaturasTransfer = Configuracao2.RelatoriosAssinaturasFechamentoListaPresenca.Split(';').Select(s => new AssinaturasFechamentoTransfer(s)).ToList();
                // A single signature goes alone in the centered subreport.
                if (assinaturasTransfer.Count == 1)
                {
                    relatorio.Subreports["AssinaturasFechamento"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
                    relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(assinaturasTransfer);
                }
                else if (assinaturasTransfer.Count % 2 == 0)
                {
                    relatorio.Subreports["AssinaturasFechamento"].SetDataSource(assinaturasTransfer);
                    relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
                }
                else
                {
                    // An odd count above one moves the item taken by Pop into the centered
                    // subreport. For example, entries X;Y;Z give two in the main subreport and one
                    // centered.
                    var itemRemovido = assinaturasTransfer.Pop();
                    relatorio.Subreports["AssinaturasFechamento"].SetDataSource(assinaturasTransfer);
                    relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer>() { itemRemovido });
                }
            }
            relatorio.SummaryInfo.ReportTitle = "Relatório de Votações";
            return ids;
        }

        protected virtual void AcoesRelacaoResumidaMenuItemClick(object sender, EventArgs e)
        {
            // No ids are passed, so the summary covers the whole session or document.
            GerarRelatorio<VotacaoReport, List<long>>(RelacaoResumida, null);
        }

        protected virtual void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e)
        {
            // The split button's main click makes a detailed report of the selected rows only, and
            // does nothing with no selection.
            var votacoes = ObterLinhas<VotacaoModel>(ListaGridView, true);
            if (!votacoes.Any())
                return;
            GerarRelatorio<VotacaoReport, List<long>>(RelacaoDetalhada, votacoes.Select(s => s.Id).ToList());
        }

        protected virtual void AcoesRelacaoDetalhadaMenuItemClick(object sender, EventArgs e)
        {
            // Detailed report of every vote in the current session or document.
            GerarRelatorio<VotacaoReport, List<long>>(RelacaoDetalhada, null);
        }

        private void AcoesImportarXmlToolButtonClick(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = "Documentos XML (*.xml)|*.xml";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                // Builds the panel client from the configured type and settings. Only the two
                // types tested below can import. For any other type, the list still reloads and
                // the success message still appears.
                var innerPainel = PainelEletronico.Criar(Configuracao2.PainelEletronicoTipo, Configuracao2.PainelEletronicoConfiguracoes);
                var installV1 = innerPainel as PainelEletronicoInstall;
                if (installV1 != null)
                {
                    // Both branches import into this view's Session from the chosen file.
                    installV1.ImportarVotacoes(Session, dialog.FileName);
                }
                else
                {
                    var desktopV2 = innerPainel as PainelEletronicoCydebex;
                    if (desktopV2 != null)
                    {
                        desktopV2.ImportarVotacoes(Session, dialog.FileName);
                    }
                }
                // Calls Listar directly. The import button is only visible in session mode.
                Listar();
                MessageBox.Show("Importação das Votações executada com sucesso!");
            }
        }

        [TransacaoAspect]
        private void AcoesGerarRelatorioVotacaoMenuItem_Click(object sender, EventArgs e)
        {
            var votacoes = ObterLinhas<VotacaoModel>(ListaGridView, true);
            if (!votacoes.Any())
                return;
            // Creates one filed document per selected vote.
            foreach (var votacao in votacoes)
            {
                CriarDocumentoFichaVotacao(votacao);
            }
        }

        protected override void CriarDocumentoFichaVotacao(VotacaoModel votacao)
        {
            // Without a configured vote document type, it shows a notice and creates nothing.
            if (Configuracao2.DocumentoVotacao == null)
            {
                ShowNotifyIconBalloonTip(ToolTipIcon.Info, "Documento de Votação não configurado");
                return;
            }
            var tipoDocumentoFilho = Session.Get(Configuracao2.DocumentoVotacao);
            // The vote must have a document; its type is the parent in the link lookup.
            var tipoDocumentoPai = votacao.Documento.TipoDocumento;
            // Looks for the parent type's link to the configured child type. SingleOrDefault
            // throws if more than one link matches the child.
            var tipoDocumentoVinculo = tipoDocumentoPai.VinculoFilho.SingleOrDefault(w => w.Filho.Id == tipoDocumentoFilho.Id)?.TipoDocumentoVinculo;
            // With no link between the two types, a notice is shown and no document is created.
            if (tipoDocumentoVinculo == null)
            {
                ShowNotifyIconBalloonTip(ToolTipIcon.Info, $"Vinculo inexistente entre o {tipoDocumentoPai.Descricao} e {tipoDocumentoFilho.Descricao}");
                return;
            }
            ServiceLocator.Get<NotifyIcon>().ShowBalloonTip(0, string.Empty, "Gerando relatório...", ToolTipIcon.None);
            var documentoPai = votacao.Documento;
            // The new document takes the vote's date and is attached to the vote's document
            // through the link found above.
            var documento = new DocumentoModel(tipoDocumentoFilho, votacao.Data);
            documento.AdicionarPai(documentoPai, tipoDocumentoVinculo);
            var relatorio = new VotacaoReport();
            // Reuses Relacao with just this vote's id, then fills Votos as the detailed report
            // does.
            List<long> ids = Relacao(relatorio, Session, new List<long>() { votacao.Id });
            relatorio.Subreports["Votos"].SetDataSource(VotoTransfer.Listar(Session, ids));
            relatorio.SummaryInfo.ReportTitle = "Ficha de Votação";
            // Uses the margins of the standard document report so this PDF matches other filed
            // documents.
            relatorio.PrintOptions.ApplyPageMargins(ObterMargens(typeof(DocumentoReport)));//Usar a margem do relatório nativo
            AtribuirFormulas(relatorio, ServiceLocator);
            // Suppresses Section5 of the report for this document export.
            relatorio.Section5.SectionFormat.EnableSuppress = true;
            // The report is exported to a temporary PDF, which becomes the document's published
            // file.
            var filePath = ArquivoService.CriarArquivoTemporario(".pdf");
            relatorio.ExportToDisk(ExportFormatType.PortableDocFormat, filePath);
            relatorio.Close();
            relatorio.Dispose();
            var arquivo = new ArquivoDocumentoModel(documento, filePath)
            {
                Descricao = "Relatório de Votação",
                Publicar = true
            };
            documento.Arquivos.Add(arquivo);
            // The subject is the child type description, the parent type's connector, the parent's
            // full description, " - " and the parent's subject.
            documento.Assunto = documento.TipoDocumento.Descricao + " " + documentoPai.TipoDocumento.Conector + " " + documentoPai.DescricaoCompleta + " - " + documentoPai.Assunto;
            // Whether the document itself is published comes from the child type's
            // automatic-publish flag.
            documento.Publicar = tipoDocumentoFilho.Flags.PublicarArquivosAutomaticamente;
            documento.AdicionarEventosPadrao(ServiceLocator);
            // Standard events are added before saving through DocumentoService.
            ServiceLocator.Get<DocumentoService>().Salvar(documento);
            var mensagem = GerarMensagemConfirmacaoCadastro(documento);
            // Resets the cursor before showing the confirmation.
            Cursor.Current = Cursors.Default;
            ShowNotifyIconBalloonTip(ToolTipIcon.Info, mensagem);
        }

        private void AcoesDocumentoToolButton_Click(object sender, EventArgs e)
        {
            // Opens the current vote's document. Does nothing when no row is current.
            var votacao = VotacaoViewSource.Current as VotacaoViewModel;
            if (votacao == null)
                return;
            DocumentoModel documento = votacao.Dados.Documento;
            var tipoModuloCadastro = ObterTipoModuloCadastro(documento);
            // Returns if a form for this document is already open.
            if (FormularioAberto(tipoModuloCadastro, documento))
                return;
            var form = ObterNovoForm<Documentos.CadastrarView>(tipoModuloCadastro, documento.DescricaoCompleta);
            form.Controle.Carregar(documento, null, false);
            form.FormClosed += delegate
            {
                // Evicts the document and the vote from this view's session so the refresh reloads
                // them from the database and not from the session cache.
                Session.Evict(documento);
                Session.Evict(votacao.Dados);
                _listar();
            };
            form.Show(ParentForm);
        }

        private void ListaGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // After each binding, rows whose document the user cannot access are removed from the
            // grid.
            var documentoService = ServiceLocator.Get<DocumentoService>();
            var repositorio = ServiceLocator.Get<Cydebex.Siscam.Dados.Repositorios.IRepositorio<PermissaoDocumentoModel>>();
            // Iterates over a copy of the rows, because rows are removed during the loop.
            foreach (DataGridViewRow linha in ListaGridView.Rows.Cast<DataGridViewRow>().ToList())
            {
                var votacao = linha.DataBoundItem as VotacaoViewModel;
                if (votacao == null)
                    continue;
                if (!documentoService.TemPermissaoAcesso(repositorio, votacao.Dados.Documento, Usuario))
                    ListaGridView.Rows.Remove(linha);
            }
        }

        #region InitializeComponent

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose: releases the designer components only when called with disposing
            // true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.publicarDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sessaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataSessaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.documentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.favorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ausenteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abstencaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quorumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultadoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VotacaoViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesAlterarToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador2Tool = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesParaTopoToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesParaCimaToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesParaBaixoToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesParaFimToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador1Tool = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesRelatoriosToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesRelacaoResumidaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoDetalhadaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesImprimirAssinaturasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesGerarRelatorioVotacaoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesImportarXMLToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesDocumentoToolButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VotacaoViewSource)).BeginInit();
            this.AcoesTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListaGridView
            // 
            this.ListaGridView.AccessibleDescription = "Votações";
            this.ListaGridView.AccessibleName = "Tabela";
            this.ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ListaGridView.AllowUserToAddRows = false;
            this.ListaGridView.AllowUserToDeleteRows = false;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.publicarDataGridViewCheckBoxColumn,
            this.tipoDataGridViewTextBoxColumn,
            this.sessaoDataGridViewTextBoxColumn,
            this.dataSessaoDataGridViewTextBoxColumn,
            this.documentoDataGridViewTextBoxColumn,
            this.favorDataGridViewTextBoxColumn,
            this.contraDataGridViewTextBoxColumn,
            this.ausenteDataGridViewTextBoxColumn,
            this.abstencaoDataGridViewTextBoxColumn,
            this.Fase,
            this.quorumDataGridViewTextBoxColumn,
            this.resultadoDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.VotacaoViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 0);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.ReadOnly = true;
            this.ListaGridView.RowTemplate.Height = 28;
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(919, 500);
            this.ListaGridView.TabIndex = 1;
            this.ListaGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ListaGridViewCellDoubleClick);
            this.ListaGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.ListaGridView_DataBindingComplete);
            // 
            // publicarDataGridViewCheckBoxColumn
            // 
            this.publicarDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.publicarDataGridViewCheckBoxColumn.DataPropertyName = "Publicar";
            this.publicarDataGridViewCheckBoxColumn.HeaderText = "Publicar";
            this.publicarDataGridViewCheckBoxColumn.Name = "publicarDataGridViewCheckBoxColumn";
            this.publicarDataGridViewCheckBoxColumn.ReadOnly = true;
            this.publicarDataGridViewCheckBoxColumn.Width = 51;
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoDataGridViewTextBoxColumn.Width = 53;
            // 
            // sessaoDataGridViewTextBoxColumn
            // 
            this.sessaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.sessaoDataGridViewTextBoxColumn.DataPropertyName = "Sessao";
            this.sessaoDataGridViewTextBoxColumn.HeaderText = "Sessão";
            this.sessaoDataGridViewTextBoxColumn.MinimumWidth = 200;
            this.sessaoDataGridViewTextBoxColumn.Name = "sessaoDataGridViewTextBoxColumn";
            this.sessaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataSessaoDataGridViewTextBoxColumn
            // 
            this.dataSessaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataSessaoDataGridViewTextBoxColumn.DataPropertyName = "DataSessao";
            dataGridViewCellStyle.Format = "dd/MM/yyyy";
            this.dataSessaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle;
            this.dataSessaoDataGridViewTextBoxColumn.HeaderText = "Data da Sessão";
            this.dataSessaoDataGridViewTextBoxColumn.Name = "dataSessaoDataGridViewTextBoxColumn";
            this.dataSessaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataSessaoDataGridViewTextBoxColumn.Width = 99;
            // 
            // documentoDataGridViewTextBoxColumn
            // 
            this.documentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            this.documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            this.documentoDataGridViewTextBoxColumn.MinimumWidth = 300;
            this.documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            this.documentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // favorDataGridViewTextBoxColumn
            // 
            this.favorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.favorDataGridViewTextBoxColumn.DataPropertyName = "Favor";
            this.favorDataGridViewTextBoxColumn.HeaderText = "A favor";
            this.favorDataGridViewTextBoxColumn.Name = "favorDataGridViewTextBoxColumn";
            this.favorDataGridViewTextBoxColumn.ReadOnly = true;
            this.favorDataGridViewTextBoxColumn.Width = 61;
            // 
            // contraDataGridViewTextBoxColumn
            // 
            this.contraDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.contraDataGridViewTextBoxColumn.DataPropertyName = "Contra";
            this.contraDataGridViewTextBoxColumn.HeaderText = "Contra";
            this.contraDataGridViewTextBoxColumn.Name = "contraDataGridViewTextBoxColumn";
            this.contraDataGridViewTextBoxColumn.ReadOnly = true;
            this.contraDataGridViewTextBoxColumn.Width = 63;
            // 
            // ausenteDataGridViewTextBoxColumn
            // 
            this.ausenteDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ausenteDataGridViewTextBoxColumn.DataPropertyName = "Ausente";
            this.ausenteDataGridViewTextBoxColumn.HeaderText = "Ausente";
            this.ausenteDataGridViewTextBoxColumn.Name = "ausenteDataGridViewTextBoxColumn";
            this.ausenteDataGridViewTextBoxColumn.ReadOnly = true;
            this.ausenteDataGridViewTextBoxColumn.Width = 71;
            // 
            // abstencaoDataGridViewTextBoxColumn
            // 
            this.abstencaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.abstencaoDataGridViewTextBoxColumn.DataPropertyName = "Abstencao";
            this.abstencaoDataGridViewTextBoxColumn.HeaderText = "Abstenção";
            this.abstencaoDataGridViewTextBoxColumn.Name = "abstencaoDataGridViewTextBoxColumn";
            this.abstencaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.abstencaoDataGridViewTextBoxColumn.Width = 83;
            // 
            // Fase
            // 
            this.Fase.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Fase.DataPropertyName = "Fase";
            this.Fase.HeaderText = "Fase";
            this.Fase.Name = "Fase";
            this.Fase.ReadOnly = true;
            this.Fase.Width = 55;
            // 
            // quorumDataGridViewTextBoxColumn
            // 
            this.quorumDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.quorumDataGridViewTextBoxColumn.DataPropertyName = "Quorum";
            this.quorumDataGridViewTextBoxColumn.HeaderText = "Quórum";
            this.quorumDataGridViewTextBoxColumn.Name = "quorumDataGridViewTextBoxColumn";
            this.quorumDataGridViewTextBoxColumn.ReadOnly = true;
            this.quorumDataGridViewTextBoxColumn.Width = 69;
            // 
            // resultadoDataGridViewTextBoxColumn
            // 
            this.resultadoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.resultadoDataGridViewTextBoxColumn.DataPropertyName = "Resultado";
            this.resultadoDataGridViewTextBoxColumn.HeaderText = "Resultado";
            this.resultadoDataGridViewTextBoxColumn.Name = "resultadoDataGridViewTextBoxColumn";
            this.resultadoDataGridViewTextBoxColumn.ReadOnly = true;
            this.resultadoDataGridViewTextBoxColumn.Width = 80;
            // 
            // VotacaoViewSource
            // 
            this.VotacaoViewSource.AllowNew = false;
            this.VotacaoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.VotacaoViewModel);
            this.VotacaoViewSource.PositionChanged += new System.EventHandler(this.VotacaoViewSourceChanged);
            // 
            // AcoesTool
            // 
            this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesIncluirToolButton,
            this.AcoesAlterarToolButton,
            this.AcoesExcluirToolButton,
            this.AcoesSeparador2Tool,
            this.AcoesParaTopoToolButton,
            this.AcoesParaCimaToolButton,
            this.AcoesParaBaixoToolButton,
            this.AcoesParaFimToolButton,
            this.AcoesSeparador1Tool,
            this.AcoesRelatoriosToolSplitButton,
            this.AcoesImportarXMLToolButton,
            this.toolStripSeparator1,
            this.AcoesDocumentoToolButton});
            this.AcoesTool.Location = new System.Drawing.Point(919, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(49, 500);
            this.AcoesTool.TabIndex = 0;
            this.AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            this.AcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AcoesIncluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            this.AcoesIncluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesIncluirToolButton.Text = "Incluir";
            this.AcoesIncluirToolButton.ToolTipText = "Incluir";
            this.AcoesIncluirToolButton.Click += new System.EventHandler(this.AcoesIncluirToolButtonClick);
            // 
            // AcoesAlterarToolButton
            // 
            this.AcoesAlterarToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesAlterarToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAlterar;
            this.AcoesAlterarToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesAlterarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
            this.AcoesAlterarToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesAlterarToolButton.Text = "Alterar";
            this.AcoesAlterarToolButton.ToolTipText = "Alterar";
            this.AcoesAlterarToolButton.Click += new System.EventHandler(this.AcoesAlterarToolButtonClick);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.ToolTipText = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AcoesSeparador2Tool
            // 
            this.AcoesSeparador2Tool.Name = "AcoesSeparador2Tool";
            this.AcoesSeparador2Tool.Size = new System.Drawing.Size(46, 6);
            // 
            // AcoesParaTopoToolButton
            // 
            this.AcoesParaTopoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesParaTopoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaTopo;
            this.AcoesParaTopoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesParaTopoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesParaTopoToolButton.Name = "AcoesParaTopoToolButton";
            this.AcoesParaTopoToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesParaTopoToolButton.Text = "Mover para o inicio";
            this.AcoesParaTopoToolButton.ToolTipText = "Mover para o inicio";
            this.AcoesParaTopoToolButton.Click += new System.EventHandler(this.AcoesParaTopoToolButtonClick);
            // 
            // AcoesParaCimaToolButton
            // 
            this.AcoesParaCimaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesParaCimaToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaCima;
            this.AcoesParaCimaToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesParaCimaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesParaCimaToolButton.Name = "AcoesParaCimaToolButton";
            this.AcoesParaCimaToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesParaCimaToolButton.Text = "Mover para cima";
            this.AcoesParaCimaToolButton.ToolTipText = "Mover para cima";
            this.AcoesParaCimaToolButton.Click += new System.EventHandler(this.AcoesParaCimaToolButtonClick);
            // 
            // AcoesParaBaixoToolButton
            // 
            this.AcoesParaBaixoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesParaBaixoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaBaixo;
            this.AcoesParaBaixoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesParaBaixoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesParaBaixoToolButton.Name = "AcoesParaBaixoToolButton";
            this.AcoesParaBaixoToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesParaBaixoToolButton.Text = "Mover para baixo";
            this.AcoesParaBaixoToolButton.ToolTipText = "Mover para baixo";
            this.AcoesParaBaixoToolButton.Click += new System.EventHandler(this.AcoesParaBaixoToolButtonClick);
            // 
            // AcoesParaFimToolButton
            // 
            this.AcoesParaFimToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesParaFimToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaFim;
            this.AcoesParaFimToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesParaFimToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesParaFimToolButton.Name = "AcoesParaFimToolButton";
            this.AcoesParaFimToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesParaFimToolButton.Text = "Mover para o fim";
            this.AcoesParaFimToolButton.ToolTipText = "Mover para o fim";
            this.AcoesParaFimToolButton.Click += new System.EventHandler(this.AcoesParaFimToolButtonClick);
            // 
            // AcoesSeparador1Tool
            // 
            this.AcoesSeparador1Tool.Name = "AcoesSeparador1Tool";
            this.AcoesSeparador1Tool.Size = new System.Drawing.Size(46, 6);
            // 
            // AcoesRelatoriosToolSplitButton
            // 
            this.AcoesRelatoriosToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesRelacaoResumidaMenuItem,
            this.AcoesRelacaoDetalhadaMenuItem,
            this.toolStripMenuItem1,
            this.AcoesImprimirAssinaturasMenuItem,
            this.AcoesGerarRelatorioVotacaoMenuItem});
            this.AcoesRelatoriosToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
            this.AcoesRelatoriosToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
            this.AcoesRelatoriosToolSplitButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesRelatoriosToolSplitButton.Text = "Relatório";
            this.AcoesRelatoriosToolSplitButton.ButtonClick += new System.EventHandler(this.AcoesRelatoriosToolSplitButtonClick);
            // 
            // AcoesRelacaoResumidaMenuItem
            // 
            this.AcoesRelacaoResumidaMenuItem.Name = "AcoesRelacaoResumidaMenuItem";
            this.AcoesRelacaoResumidaMenuItem.Size = new System.Drawing.Size(289, 22);
            this.AcoesRelacaoResumidaMenuItem.Text = "Relação &resumida";
            this.AcoesRelacaoResumidaMenuItem.Click += new System.EventHandler(this.AcoesRelacaoResumidaMenuItemClick);
            // 
            // AcoesRelacaoDetalhadaMenuItem
            // 
            this.AcoesRelacaoDetalhadaMenuItem.Name = "AcoesRelacaoDetalhadaMenuItem";
            this.AcoesRelacaoDetalhadaMenuItem.Size = new System.Drawing.Size(289, 22);
            this.AcoesRelacaoDetalhadaMenuItem.Text = "Relação &detalhada";
            this.AcoesRelacaoDetalhadaMenuItem.Click += new System.EventHandler(this.AcoesRelacaoDetalhadaMenuItemClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(286, 6);
            // 
            // AcoesImprimirAssinaturasMenuItem
            // 
            this.AcoesImprimirAssinaturasMenuItem.Checked = true;
            this.AcoesImprimirAssinaturasMenuItem.CheckOnClick = true;
            this.AcoesImprimirAssinaturasMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesImprimirAssinaturasMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.AcoesImprimirAssinaturasMenuItem.Name = "AcoesImprimirAssinaturasMenuItem";
            this.AcoesImprimirAssinaturasMenuItem.Size = new System.Drawing.Size(289, 22);
            this.AcoesImprimirAssinaturasMenuItem.Text = "&Imprimir Assinaturas";
            // 
            // AcoesGerarRelatorioVotacaoMenuItem
            // 
            this.AcoesGerarRelatorioVotacaoMenuItem.Name = "AcoesGerarRelatorioVotacaoMenuItem";
            this.AcoesGerarRelatorioVotacaoMenuItem.Size = new System.Drawing.Size(289, 22);
            this.AcoesGerarRelatorioVotacaoMenuItem.Text = "Gerar Documento \"Relatório de Votação\"";
            this.AcoesGerarRelatorioVotacaoMenuItem.Click += new System.EventHandler(this.AcoesGerarRelatorioVotacaoMenuItem_Click);
            // 
            // AcoesImportarXMLToolButton
            // 
            this.AcoesImportarXMLToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesImportarXMLToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir2;
            this.AcoesImportarXMLToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesImportarXMLToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesImportarXMLToolButton.Name = "AcoesImportarXMLToolButton";
            this.AcoesImportarXMLToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesImportarXMLToolButton.Text = "Importar XML";
            this.AcoesImportarXMLToolButton.Visible = false;
            this.AcoesImportarXMLToolButton.Click += new System.EventHandler(this.AcoesImportarXmlToolButtonClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(46, 6);
            // 
            // AcoesDocumentoToolButton
            // 
            this.AcoesDocumentoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesDocumentoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumento;
            this.AcoesDocumentoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesDocumentoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesDocumentoToolButton.Name = "AcoesDocumentoToolButton";
            this.AcoesDocumentoToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesDocumentoToolButton.Text = "Documento";
            this.AcoesDocumentoToolButton.Click += new System.EventHandler(this.AcoesDocumentoToolButton_Click);
            // 
            // ListarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(this.AcoesTool);
            this.MinimumSize = new System.Drawing.Size(968, 500);
            this.Name = "ListarView";
            this.Size = new System.Drawing.Size(968, 500);
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VotacaoViewSource)).EndInit();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Binding source for the grid. Listar and ListarDocumento replace its DataSource, and its
        /// PositionChanged event runs VotacaoViewSourceChanged.
        /// </summary>
        private FonteDados VotacaoViewSource;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesIncluirToolButton;
        private ToolStripButton AcoesAlterarToolButton;
        private ToolStripButton AcoesExcluirToolButton;
        /// <summary>
        /// Bound to VotacaoViewSource with designer columns only. Carregar removes the columns that
        /// do not fit the mode.
        /// </summary>
        private DataGridView ListaGridView;
        private ToolStripSeparator AcoesSeparador2Tool;
        private ToolStripButton AcoesParaTopoToolButton;
        private ToolStripButton AcoesParaCimaToolButton;
        private ToolStripButton AcoesParaBaixoToolButton;
        private ToolStripButton AcoesParaFimToolButton;
        private ToolStripSeparator AcoesSeparador1Tool;
        private ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        private ToolStripMenuItem AcoesRelacaoResumidaMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        /// <summary>
        /// Check-on-click option read by Relacao to decide whether signatures print. Its state is
        /// saved per user when the parent form closes.
        /// </summary>
        private ToolStripMenuItem AcoesImprimirAssinaturasMenuItem;
        private ToolStripMenuItem AcoesRelacaoDetalhadaMenuItem;
        private DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sessaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataSessaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn favorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn contraDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ausenteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn abstencaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Fase;
        private DataGridViewTextBoxColumn quorumDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn resultadoDataGridViewTextBoxColumn;
        private ToolStripButton AcoesImportarXMLToolButton;
        /// <summary>
        /// Enabled in Carregar only when the vote document type is configured and permitted.
        /// </summary>
        private ToolStripMenuItem AcoesGerarRelatorioVotacaoMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton AcoesDocumentoToolButton;

        #endregion
    }

    #endregion
}
