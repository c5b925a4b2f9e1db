/*
 * Backs the temporary-committee search screen. Carregar applies the user's permissions, loads the
 * status list and runs the first search. Listar builds NHibernate criteria from the filter
 * controls through Preencher and keeps them in _criterios. Changes to PaginacaoSource then drive
 * Paginar, which reads one page of those criteria into ComissaoViewSource. The toolbar actions
 * open edit, batch or document forms and refresh the list afterward, and the Crystal reports
 * either take the selected ids or rebuild the criteria from the filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Autofac;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;
using Cydebex.Siscam.Integracao;

namespace Cydebex.Siscam.Desktop.Views.Autores.ComissoesTemporarias
{
  /// <summary>
  /// Every query on this screen runs through the inherited Session, and results reach the grid only
  /// through ComissaoViewSource, which Paginar refills one page at a time.
  /// </summary>
  public class ListarView : BaseView
  {
    #region Campos

    /// <summary>
    /// Ordered criteria from the last search. Listar replaces it and Paginar reads from it, so it
    /// is null until Listar has run once.
    /// </summary>
    private ICriteria _criterios;

    #endregion

    #region Construtores

    /// <summary>
    /// InitializeComponent must run before the next lines, because AcoesTool and PublicadoComboBox
    /// are created there and would still be null.
    /// </summary>
    public ListarView(IServiceLocator serviceLocator) : base(serviceLocator)
    {
      InitializeComponent();
      // Only the action toolbar takes the configured font size. The family is kept from the
      // control's own Font.
      AcoesTool.Font = new System.Drawing.Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
      // Index 0 is "Todas", so Preencher adds no Publicar filter until the user picks another
      // entry.
      PublicadoComboBox.SelectedIndex = 0;
    }

    #endregion

    #region Métodos

    /// <summary>
    /// Must be called once the view sits on a form, since ParentForm is dereferenced below and a
    /// null parent would throw.
    /// </summary>
    public override void Carregar()
    {
      base.Carregar();

      // Pressing Enter anywhere on the form runs a search.
      ParentForm.AcceptButton = PesquisarButton;

      // Only Incluir and Excluir toggle toolbar buttons here. The Alterar permission is applied to
      // the grid's inline editing below.
      var permissao = Permissao.ObterPermissao(TipoModulo.ComissoesTemporariasLista);
      AcoesIncluirToolButton.Enabled = permissao.Incluir;
      AcoesExcluirToolButton.Enabled = permissao.Excluir;
      // The grid is editable only when the module grants Alterar and the user's configuration does
      // not force a read-only grid.
      ListaGridView.ReadOnly = !permissao.Alterar || UsuarioConfiguracao.GridSomenteLeitura;

      // TipoModel.Listar receives "Todas" as an extra caption. Preencher filters by status only
      // when the current item has an Id above zero.
      SituacaoListaSource.DataSource = TipoModel.Listar(Session, Tipo.SituacaoComissao, "Todas");
      AtivoComboBox.SelectedIndex = 0;
      // This is set before Listar so it is already in place when the first page is assigned to
      // ComissaoViewSource.
      ComissaoViewSource.ServiceLocator = ServiceLocator;

      // This handler is attached before Listar runs, so the first data-source change loads page
      // one and then swaps itself for the regular handlers.
      PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;
      Listar();
    }

    [ExcecaoAspect]
    protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
    {
      // If the insert form is already open, the click does nothing.
      if (FormularioAberto(TipoModulo.ComissoesTemporariasCadastro)) return;

      // Controle.Carregar is called with no committee here, unlike the edit path in Alterar, which
      // passes one.
      var formulario = ObterNovoForm<CadastrarView>(TipoModulo.ComissoesTemporariasCadastro, ParentForm.Text + " - Cadastro");
      formulario.Controle.Carregar();
      // Refreshes the list after the form closes so a new committee shows up.
      formulario.FormClosed += delegate { Listar(); };
      // The form is shown modeless with ParentForm as owner, so the list stays usable while it is
      // open. The refresh comes from FormClosed rather than from a dialog result.
      formulario.Show(ParentForm);
    }

    [ExcecaoAspect]
    protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
    {
      var selecionados = ObterLinhas<ComissaoTemporariaModel>(ListaGridView);

      // Several selected rows open the modal batch dialog, and the list is refreshed only when it
      // returns OK. One row opens the single edit form, and no selection does nothing.
      if (selecionados.Count() > 1)
      {
        // The batch form belongs to the AutoresLote module and receives every selected committee
        // at once.
        var formularioLote = ObterForm<LoteView>(TipoModulo.AutoresLote, "Alterações em Lote");
        formularioLote.Controle.Carregar(selecionados);

        // ShowDialog blocks here until the batch form closes, unlike the modeless forms opened
        // elsewhere on this screen.
        if (formularioLote.ShowDialog(ParentForm) == DialogResult.OK)
          Listar();
      }
      else if (selecionados.Any())
      {
        // Exactly one row reaches this branch, so First is that row.
        var comissao = selecionados.First();
        Alterar(comissao);
      }
    }

    /// <summary>
    /// Shared by the Alterar button and the grid double-click, so both paths get the same
    /// per-committee guard and refresh.
    /// </summary>
    private void Alterar(ComissaoTemporariaModel comissao)
    {
      // The guard is per committee, so two different committees can be edited at once but the same
      // one cannot.
      if (FormularioAberto(TipoModulo.ComissoesTemporariasCadastro, comissao)) return;

      var formulario = ObterForm<CadastrarView>(TipoModulo.ComissoesTemporariasCadastro, ParentForm.Text + " - Alteração", comissao);
      formulario.Controle.Carregar(comissao);
      // Listar runs whenever the form closes, whether or not anything was saved.
      formulario.FormClosed += delegate { Listar(); };
      formulario.Show(ParentForm);
    }

    /// <summary>
    /// Deletes the grid's selected committees through the base helper. Carregar disables this
    /// button when the module lacks Excluir.
    /// </summary>
    private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
    {
      // The list is reloaded only when ExcluirEntidades reports that something was deleted.
      var excluiu = ExcluirEntidades<ComissaoTemporariaModel>(ListaGridView);
      if (excluiu) Listar();
    }

    [ExcecaoAspect]
    protected virtual void Listar()
    {
      // Each call builds fresh criteria from Session and drops the previous object, so later
      // paging always uses the latest filter values.
      _criterios = Preencher(Session);
      // The clone is taken before the sort orders are added. Only the filters reach Paginacao,
      // while _criterios alone carries the ordering used for paging.
      var clone = _criterios.Clone() as ICriteria;

      // Sorts by Apelido, which the Sigla box filters, and then by Nome to break ties.
      _criterios.AddOrder(Order.Asc("Apelido"));
      _criterios.AddOrder(Order.Asc("Nome"));

      // Paginacao's return value becomes the number shown next to the "registro(s)" label.
      PaginacaoTotalRegistrosToolLabel.Text = Paginacao(clone, PaginacaoSource).ToString();
    }

    /// <summary>
    /// Reads the filter controls and returns criteria with no ordering or paging. Listar and
    /// RelacaoDetalhada both call it, and it touches controls, so it must run on the UI thread. The
    /// session passed in decides which session will run the query.
    /// </summary>
    private ICriteria Preencher(ISession session)
    {
      ICriteria criterios = session.CreateCriteria<ComissaoTemporariaModel>();
      // Every search is limited to authors of type Comissao, whatever the filters say.
      criterios.Add(Restrictions.Eq("TipoAutor", TipoAutor.ComissaoTemporaria));

      // The index maps to a value: 0 "Todas" adds no filter, 1 "Publicadas" filters Publicar =
      // true, and 2 "Não publicadas" filters false. The Ativo combo below follows the same scheme.
      if (PublicadoComboBox.SelectedIndex > 0)
        criterios.Add(Restrictions.Eq("Publicar", PublicadoComboBox.SelectedIndex == 1));

      if (AtivoComboBox.SelectedIndex > 0)
        criterios.Add(Restrictions.Eq("Ativo", AtivoComboBox.SelectedIndex == 1));

      // A text filter is added only when its box holds more than blanks, so empty boxes never
      // restrict the result.
      if (!SiglaTextBox.IsNullOrEmptyOrWhiteSpace()) 
        criterios.Add(RestrictionsEx.AdvancedLike("Apelido", SiglaTextBox.Text));

      if (!NomeTextBox.IsNullOrEmptyOrWhiteSpace()) 
        criterios.Add(RestrictionsEx.AdvancedLike("Nome", NomeTextBox.Text));

      // The date boxes use IsNullOrEmpty rather than the whitespace check used for the text boxes.
      // The initial date is inclusive through Ge.
      if (!DataInicialTextBox.IsNullOrEmpty())
        criterios.Add(Restrictions.Ge("DataCriacaoEleicao", DataInicialTextBox.Date));

      // Adding one day and using Lt makes the whole final day count. With a final day D at
      // midnight, values anywhere in D pass and D+1 at midnight is excluded.
      if (!DataFinalTextBox.IsNullOrEmpty())
        criterios.Add(Restrictions.Lt("DataCriacaoEleicao", DataFinalTextBox.Date.AddDays(1)));

      // Current is null when the status list is empty, and the as cast yields null instead of
      // throwing for any other item type, so both cases skip the filter.
      var situacao = SituacaoListaSource.Current as TipoModel;
      // A status filter is applied only when the current item has a positive Id.
      if (situacao != null && situacao.Id > 0)
        criterios.Add(Restrictions.Eq("Situacao.Id", situacao.Id));

      if (!AtribuicaoTextBox.IsNullOrEmptyOrWhiteSpace()) 
        criterios.Add(RestrictionsEx.AdvancedLike("Atribuicao", AtribuicaoTextBox.Text));

      if (!ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace()) 
        criterios.Add(RestrictionsEx.AdvancedLike("Observacoes", ObservacoesTextBox.Text));

      return criterios;
    }

    /// <summary>
    /// Same entry point as the Enter key and the refreshes after forms close.
    /// </summary>
    private void PesquisarButtonClick(object sender, EventArgs e)
    {
      Listar();
    }

    /// <summary>
    /// Treats PaginacaoSource.Current as a row offset. For example, Current 40 with
    /// PaginacaoRegistros 20 returns rows 41–60 in Apelido/Nome order.
    /// </summary>
    private void Paginar()
    {
      // The cast requires PaginacaoSource items to be boxed ints. A null Current, as on an empty
      // source, would throw here, which is why PaginacaoSourceChanged checks DataSource and
      // Position before calling this method.
      var skip = (int) PaginacaoSource.Current;

      // SetFirstResult and SetMaxResults overwrite the shared _criterios on every call, so each
      // page re-runs the query against the database.
      _criterios.SetFirstResult(skip).SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);

      // Each entity is wrapped in a ComissaoViewModel, and ToList materializes the whole page
      // before binding, so the grid receives a finished list rather than a deferred query.
      ComissaoViewSource.DataSource = _criterios.List<ComissaoTemporariaModel>().Select(s => new ComissaoViewModel(s)).ToList();
    }

    /// <summary>
    /// A one-shot handler. It loads the first page, then detaches itself and attaches
    /// PaginacaoSourceChanged to both data-source and position changes.
    /// </summary>
    private void PaginacaoSourceChangedInit(object sender, EventArgs e)
    {
      // Paginar runs before the swap, so the first page is loaded by this handler alone.
      Paginar();

      PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
      PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
      // From here on both events share one handler, so a new search and a page move each lead to
      // Paginar.
      PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
    }

    private void PaginacaoSourceChanged(object sender, EventArgs e)
    {
      // LimparButtonClick sets DataSource to null, which raises DataSourceChanged. This guard
      // keeps Paginar from running against the emptied source.
      if (((BindingSource) sender).DataSource == null) return;

      // Mono raises PositionChanged while a new list has no position yet (-1).
      if (PaginacaoSource.Position < 0) return;
      Paginar();
    }

    /// <summary>
    /// With ids it reports only those committees. With null it reuses the screen's filters, rebuilt
    /// on the UI thread for the session passed in.
    /// </summary>
    private void RelacaoDetalhada(ReportClass relatorio, ISession session, List<long> ids)
    {
      // Initialized to null because the assignment inside the Invoke lambda does not count as
      // definite assignment for the compiler.
      ICriteria criterios = null;

      if (ids != null)
      {
        // The report button returns early when nothing is selected, so this branch receives a
        // non-empty id list.
        criterios = session.CreateCriteria<ComissaoTemporariaModel>()
          .Add(Restrictions.In("Id", ids));
      }
      else
      {
        /* Fazendo dessa maneira porque pode ocorrer problemas com cruzamento de threads*/
        this.Invoke(new Action(() => { criterios = Preencher(session); }));
      }
      
      // The main transfer takes only the criteria, while the two subreport transfers below take
      // the session plus the id list.
      var resultado = ComissaoTemporariaTransfer.Listar(criterios);
      // ids is reassigned from the rows actually returned, so the subreports cover exactly the
      // committees in the main report, including the filter case.
      ids = resultado.Select(s => s.Id).ToList();

      relatorio.SetDataSource(resultado);
      // The subreport names "ComposicaoAutor" and "Legislaturas" must match the sections of
      // ComissaoTemporariaReport.
      relatorio.Subreports["ComposicaoAutor"].SetDataSource(ComposicaoAutorTransfer.Listar(session, ids));
      relatorio.Subreports["Legislaturas"].SetDataSource(AutorLegislaturaTransfer.Listar(session, ids));
      relatorio.SummaryInfo.ReportTitle = "Relatório de Comissões Temporárias";
    }

    /// <summary>
    /// Wired to ButtonClick, so only the button face reports the selection. The Relação dropdown
    /// item goes through AcoesRelacaoMenuItemClick instead.
    /// </summary>
    private void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e)
    {
      var selecionados = ObterLinhas<ComissaoTemporariaModel>(ListaGridView);

      // Clicking the report button with no row selected does nothing.
      if (!selecionados.Any()) return;

      // RelacaoDetalhada is passed as the callback. Its Invoke branch shows that it can run off
      // the UI thread.
      GerarRelatorio<ComissaoTemporariaReport, List<long>>(RelacaoDetalhada, selecionados.Select(s => s.Id).ToList());
    }

    /// <summary>
    /// Ignores the grid selection. The report covers every committee matching the current filter
    /// controls, not only the page on screen, because Preencher adds no paging.
    /// </summary>
    private void AcoesRelacaoMenuItemClick(object sender, EventArgs e)
    {
      /* RelacaoDetalhada passando null em ids, porque vai filtrar pelos dados da tela.*/
      GerarRelatorio<ComissaoTemporariaReport, List<long>>(RelacaoDetalhada, null);
    }

    /// <summary>
    /// Resets every filter to its default and empties the list without querying. The user must
    /// press Pesquisar to search again.
    /// </summary>
    private void LimparButtonClick(object sender, EventArgs e)
    {
      PublicadoComboBox.SelectedIndex = 0;
      AtivoComboBox.SelectedIndex = 0;
      SiglaTextBox.Clear();
      NomeTextBox.Clear();
      DataInicialTextBox.Clear();
      DataFinalTextBox.Clear();
      // MoveFirst returns the status combo to its first item rather than clearing it.
      SituacaoListaSource.MoveFirst();
      AtribuicaoTextBox.Clear();
      ObservacoesTextBox.Clear();

      // Nulling the source raises DataSourceChanged, which PaginacaoSourceChanged ignores.
      PaginacaoSource.DataSource = null;
      // The count label is reset by hand because no Paginacao call runs here to set it.
      PaginacaoTotalRegistrosToolLabel.Text = "0";
      // The grid is emptied directly, since with DataSource null no Paginar runs to replace its
      // rows.
      ComissaoViewSource.Clear();
    }

    private void ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // Acts on the current selection rather than on e.RowIndex. A double-click that leaves
      // nothing selected does nothing.
      var comissao = this.ObterLinhas<ComissaoTemporariaModel>(ListaGridView).FirstOrDefault();

      if (comissao == null) return;

      // This uses the same per-committee guard as the toolbar edit, so a double-click on a
      // committee whose form is already open does nothing.
      Alterar(comissao);
    }

    private void AcoesDocumentosToolButtonClick(object sender, EventArgs e)
    {
      var selecionados = ObterLinhas<ComissaoTemporariaModel>(ListaGridView);

      if (selecionados.None()) return;

      // Only the first selected committee's documents are opened.
      var deputado =  selecionados.First();
      // The first committee is passed to ObterNovoForm, and its Descricao is used in the window
      // title.
      var formulario = ObterNovoForm<RelacaoDocumentosView>(TipoModulo.RelacaoDocumentos, "Documentos de " + deputado.Descricao, deputado);
      formulario.Controle.Carregar(deputado);
      // Opened modeless with no FormClosed handler, so closing it does not refresh the list.
      formulario.Show(ParentForm);
    }

    #endregion

    #region Designer

    /// <summary>
    /// Owns SituacaoListaSource, PaginacaoSource, PaginacaoTool and ButtonToolTip, which are
    /// created with it, so disposing it releases all four.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private FlowLayoutPanel PesquisaFlowPanel;
    private Panel AtivoPanel;
    private ComboBox AtivoComboBox;
    private Label AtivoLabel;
    private Panel NomePanel;
    private Label NomeLabel;
    private TextBoxEx NomeTextBox;
    private Panel AtribuicaoPanel;
    private Label AtribuicaoLabel;
    private TextBoxEx AtribuicaoTextBox;
    private Panel DataInicialPanel;
    private DateTextBox DataInicialTextBox;
    private Label DataInicialLabel;
    private Panel PesquisaPeriodoPanel;
    private Label DataFinalLabel;
    private DateTextBox DataFinalTextBox;
    private Panel ListaPanel;
    private BindingNavigator PaginacaoTool;
    private ToolStripLabel PaginacaoTotalPaginasToolLabel;
    private ToolStripButton PaginacaoPrimeiraPaginaToolButton;
    private ToolStripButton PaginacaoPaginaAnteriorToolButton;
    private ToolStripSeparator PaginacaoSeparador1ToolItem;
    private ToolStripTextBox PaginacaoPaginaAtualToolTextBox;
    private ToolStripSeparator PaginacaoSeparador2ToolItem;
    private ToolStripButton PaginacaoProximaPaginaToolButton;
    private ToolStripButton PaginacaoUltimaPaginaToolButton;
    private ToolStripSeparator PaginacaoSeparador3ToolItem;
    private ToolStripLabel PaginacaoTotalRegistrosToolLabel;
    private ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
    private ToolStrip AcoesTool;
    private ToolStripButton AcoesIncluirToolButton;
    private ToolStripButton AcoesAlterarToolButton;
    private ToolStripButton AcoesExcluirToolButton;
    /// <summary>
    /// The grid binds to this FonteDados typed to ComissaoViewModel. Its columns read Publicar,
    /// Ativo, Sigla, Nome, DataCriacao and DataEncerramento from that model, not from the entity.
    /// </summary>
    private FonteDados ComissaoViewSource;
    private DataGridView ListaGridView;
    private Panel SiglaPanel;
    private Label SiglaLabel;
    private TextBoxEx SiglaTextBox;
    private Panel ObservacoesPanel;
    private Label ObservacoesLabel;
    private TextBoxEx ObservacoesTextBox;
    private Panel SituacaoPanel;
    private ComboBox SituacaoComboBox;
    private Label SituacaoLabel;
    /// <summary>
    /// Feeds SituacaoComboBox, which shows Descricao and uses Id as its value. Preencher reads its
    /// Current directly, not the combo.
    /// </summary>
    private BindingSource SituacaoListaSource;
    /// <summary>
    /// Holds page offsets rather than records. Each item is a row offset that Paginar reads through
    /// Current, and PaginacaoTool shows its position and count.
    /// </summary>
    private BindingSource PaginacaoSource;
    private ToolStripSplitButton AcoesRelatoriosToolSplitButton;
    private ToolStripMenuItem AcoesRelacaoMenuItem;
    private Panel PublicadoPanel;
    private ComboBox PublicadoComboBox;
    private Label PublicadoLabel;
    private DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn;
    private DataGridViewCheckBoxColumn ativoDataGridViewCheckBoxColumn;
    private DataGridViewTextBoxColumn siglaDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn dataCriacaoDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn dataEncerramentoDataGridViewTextBoxColumn;
    /// <summary>
    /// The button panel and both buttons are protected, unlike the other controls, so derived views
    /// can reach them.
    /// </summary>
    protected Panel BotoesPanel;
    protected Button LimparButton;
    protected Button PesquisarButton;
    private ToolTip ButtonToolTip;
    private ToolStripButton AcoesDocumentosToolButton;

    protected override void Dispose(bool disposing)
    {
      // The container is disposed only on an explicit Dispose. The base call still runs on both
      // paths.
      if (disposing && components != null)
        components.Dispose();

      base.Dispose(disposing);
    }

    /// <summary>
    /// PaginacaoTool is bound to PaginacaoSource, so its first, previous, next and last buttons
    /// move Position and trigger Paginar. The item order of PublicadoComboBox and AtivoComboBox
    /// defines the index mapping used by Preencher.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      var dataCriacaoCellStyle = new DataGridViewCellStyle();
      var dataEncerramentoCellStyle = new DataGridViewCellStyle();
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(ListarView));
      PesquisaFlowPanel = new FlowLayoutPanel();
      PublicadoPanel = new Panel();
      PublicadoComboBox = new ComboBox();
      PublicadoLabel = new Label();
      AtivoPanel = new Panel();
      AtivoComboBox = new ComboBox();
      AtivoLabel = new Label();
      SiglaPanel = new Panel();
      SiglaLabel = new Label();
      SiglaTextBox = new TextBoxEx();
      NomePanel = new Panel();
      NomeLabel = new Label();
      NomeTextBox = new TextBoxEx();
      DataInicialPanel = new Panel();
      DataInicialTextBox = new DateTextBox();
      DataInicialLabel = new Label();
      PesquisaPeriodoPanel = new Panel();
      DataFinalLabel = new Label();
      DataFinalTextBox = new DateTextBox();
      SituacaoPanel = new Panel();
      SituacaoComboBox = new ComboBox();
      SituacaoListaSource = new BindingSource(components);
      SituacaoLabel = new Label();
      AtribuicaoPanel = new Panel();
      AtribuicaoLabel = new Label();
      AtribuicaoTextBox = new TextBoxEx();
      ObservacoesPanel = new Panel();
      ObservacoesLabel = new Label();
      ObservacoesTextBox = new TextBoxEx();
      BotoesPanel = new Panel();
      LimparButton = new Button();
      PesquisarButton = new Button();
      ListaPanel = new Panel();
      ListaGridView = new DataGridView();
      publicarDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
      ativoDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
      siglaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      nomeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      dataCriacaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      dataEncerramentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      ComissaoViewSource = new FonteDados();
      PaginacaoTool = new BindingNavigator(components);
      PaginacaoSource = new BindingSource(components);
      PaginacaoTotalPaginasToolLabel = new ToolStripLabel();
      PaginacaoPrimeiraPaginaToolButton = new ToolStripButton();
      PaginacaoPaginaAnteriorToolButton = new ToolStripButton();
      PaginacaoSeparador1ToolItem = new ToolStripSeparator();
      PaginacaoPaginaAtualToolTextBox = new ToolStripTextBox();
      PaginacaoSeparador2ToolItem = new ToolStripSeparator();
      PaginacaoProximaPaginaToolButton = new ToolStripButton();
      PaginacaoUltimaPaginaToolButton = new ToolStripButton();
      PaginacaoSeparador3ToolItem = new ToolStripSeparator();
      PaginacaoTotalRegistrosToolLabel = new ToolStripLabel();
      PaginacaoTotalRegistrosTextoToolLabel = new ToolStripLabel();
      AcoesTool = new ToolStrip();
      AcoesIncluirToolButton = new ToolStripButton();
      AcoesAlterarToolButton = new ToolStripButton();
      AcoesExcluirToolButton = new ToolStripButton();
      AcoesDocumentosToolButton = new ToolStripButton();
      AcoesRelatoriosToolSplitButton = new ToolStripSplitButton();
      AcoesRelacaoMenuItem = new ToolStripMenuItem();
      ButtonToolTip = new ToolTip(components);
      PesquisaFlowPanel.SuspendLayout();
      PublicadoPanel.SuspendLayout();
      AtivoPanel.SuspendLayout();
      SiglaPanel.SuspendLayout();
      NomePanel.SuspendLayout();
      DataInicialPanel.SuspendLayout();
      PesquisaPeriodoPanel.SuspendLayout();
      SituacaoPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) SituacaoListaSource).BeginInit();
      AtribuicaoPanel.SuspendLayout();
      ObservacoesPanel.SuspendLayout();
      BotoesPanel.SuspendLayout();
      ListaPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) ListaGridView).BeginInit();
      ((System.ComponentModel.ISupportInitialize) ComissaoViewSource).BeginInit();
      ((System.ComponentModel.ISupportInitialize) PaginacaoTool).BeginInit();
      PaginacaoTool.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) PaginacaoSource).BeginInit();
      AcoesTool.SuspendLayout();
      SuspendLayout();
      // 
      // PesquisaFlowPanel
      // 
      PesquisaFlowPanel.AutoSize = true;
      PesquisaFlowPanel.Controls.Add(PublicadoPanel);
      PesquisaFlowPanel.Controls.Add(AtivoPanel);
      PesquisaFlowPanel.Controls.Add(SiglaPanel);
      PesquisaFlowPanel.Controls.Add(NomePanel);
      PesquisaFlowPanel.Controls.Add(DataInicialPanel);
      PesquisaFlowPanel.Controls.Add(PesquisaPeriodoPanel);
      PesquisaFlowPanel.Controls.Add(SituacaoPanel);
      PesquisaFlowPanel.Controls.Add(AtribuicaoPanel);
      PesquisaFlowPanel.Controls.Add(ObservacoesPanel);
      PesquisaFlowPanel.Controls.Add(BotoesPanel);
      PesquisaFlowPanel.Dock = DockStyle.Top;
      PesquisaFlowPanel.Location = new System.Drawing.Point(0, 0);
      PesquisaFlowPanel.Name = "PesquisaFlowPanel";
      PesquisaFlowPanel.Size = new System.Drawing.Size(920, 80);
      PesquisaFlowPanel.TabIndex = 0;
      // 
      // PublicadoPanel
      // 
      PublicadoPanel.AutoSize = true;
      PublicadoPanel.Controls.Add(PublicadoComboBox);
      PublicadoPanel.Controls.Add(PublicadoLabel);
      PublicadoPanel.Location = new System.Drawing.Point(0, 0);
      PublicadoPanel.Margin = new Padding(0);
      PublicadoPanel.Name = "PublicadoPanel";
      PublicadoPanel.Size = new System.Drawing.Size(124, 39);
      PublicadoPanel.TabIndex = 0;
      // 
      // PublicadoComboBox
      // 
      PublicadoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      PublicadoComboBox.FormattingEnabled = true;
      PublicadoComboBox.Items.AddRange(new object[] { "Todas", "Publicadas", "Não publicadas" });
      PublicadoComboBox.Location = new System.Drawing.Point(3, 15);
      PublicadoComboBox.Name = "PublicadoComboBox";
      PublicadoComboBox.Size = new System.Drawing.Size(118, 21);
      PublicadoComboBox.TabIndex = 1;
      // 
      // PublicadoLabel
      // 
      PublicadoLabel.AutoSize = true;
      PublicadoLabel.Location = new System.Drawing.Point(0, 0);
      PublicadoLabel.Name = "PublicadoLabel";
      PublicadoLabel.Size = new System.Drawing.Size(54, 13);
      PublicadoLabel.TabIndex = 0;
      PublicadoLabel.Text = "Publicado";
      // 
      // AtivoPanel
      // 
      AtivoPanel.AutoSize = true;
      AtivoPanel.Controls.Add(AtivoComboBox);
      AtivoPanel.Controls.Add(AtivoLabel);
      AtivoPanel.Location = new System.Drawing.Point(124, 0);
      AtivoPanel.Margin = new Padding(0);
      AtivoPanel.Name = "AtivoPanel";
      AtivoPanel.Size = new System.Drawing.Size(89, 40);
      AtivoPanel.TabIndex = 1;
      // 
      // AtivoComboBox
      // 
      AtivoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      AtivoComboBox.FormattingEnabled = true;
      AtivoComboBox.Items.AddRange(new object[] { "Todos", "Ativados", "Desativados" });
      AtivoComboBox.Location = new System.Drawing.Point(3, 16);
      AtivoComboBox.Name = "AtivoComboBox";
      AtivoComboBox.Size = new System.Drawing.Size(83, 21);
      AtivoComboBox.TabIndex = 1;
      // 
      // AtivoLabel
      // 
      AtivoLabel.AutoSize = true;
      AtivoLabel.Location = new System.Drawing.Point(0, 0);
      AtivoLabel.Name = "AtivoLabel";
      AtivoLabel.Size = new System.Drawing.Size(31, 13);
      AtivoLabel.TabIndex = 0;
      AtivoLabel.Text = "Ativo";
      // 
      // SiglaPanel
      // 
      SiglaPanel.AutoSize = true;
      SiglaPanel.Controls.Add(SiglaLabel);
      SiglaPanel.Controls.Add(SiglaTextBox);
      SiglaPanel.Location = new System.Drawing.Point(213, 0);
      SiglaPanel.Margin = new Padding(0);
      SiglaPanel.Name = "SiglaPanel";
      SiglaPanel.Size = new System.Drawing.Size(114, 40);
      SiglaPanel.TabIndex = 2;
      // 
      // SiglaLabel
      // 
      SiglaLabel.AutoSize = true;
      SiglaLabel.Location = new System.Drawing.Point(0, 3);
      SiglaLabel.Name = "SiglaLabel";
      SiglaLabel.Size = new System.Drawing.Size(30, 13);
      SiglaLabel.TabIndex = 0;
      SiglaLabel.Text = "Sigla";
      // 
      // SiglaTextBox
      // 
      SiglaTextBox.BaseText = "";
      SiglaTextBox.CharacterCasing = CharacterCasing.Upper;
      SiglaTextBox.Location = new System.Drawing.Point(3, 17);
      SiglaTextBox.MaxLength = 255;
      SiglaTextBox.Name = "SiglaTextBox";
      SiglaTextBox.Required = false;
      SiglaTextBox.Size = new System.Drawing.Size(108, 20);
      SiglaTextBox.TabIndex = 1;
      // 
      // NomePanel
      // 
      NomePanel.AutoSize = true;
      NomePanel.Controls.Add(NomeLabel);
      NomePanel.Controls.Add(NomeTextBox);
      NomePanel.Location = new System.Drawing.Point(327, 0);
      NomePanel.Margin = new Padding(0);
      NomePanel.Name = "NomePanel";
      NomePanel.Size = new System.Drawing.Size(366, 40);
      NomePanel.TabIndex = 3;
      // 
      // NomeLabel
      // 
      NomeLabel.AutoSize = true;
      NomeLabel.Location = new System.Drawing.Point(0, 3);
      NomeLabel.Name = "NomeLabel";
      NomeLabel.Size = new System.Drawing.Size(35, 13);
      NomeLabel.TabIndex = 0;
      NomeLabel.Text = "Nome";
      // 
      // NomeTextBox
      // 
      NomeTextBox.BaseText = "";
      NomeTextBox.Location = new System.Drawing.Point(3, 17);
      NomeTextBox.MaxLength = 255;
      NomeTextBox.Name = "NomeTextBox";
      NomeTextBox.Required = false;
      NomeTextBox.Size = new System.Drawing.Size(360, 20);
      NomeTextBox.TabIndex = 1;
      // 
      // DataInicialPanel
      // 
      DataInicialPanel.AutoSize = true;
      DataInicialPanel.Controls.Add(DataInicialTextBox);
      DataInicialPanel.Controls.Add(DataInicialLabel);
      DataInicialPanel.Location = new System.Drawing.Point(693, 0);
      DataInicialPanel.Margin = new Padding(0);
      DataInicialPanel.Name = "DataInicialPanel";
      DataInicialPanel.Size = new System.Drawing.Size(86, 39);
      DataInicialPanel.TabIndex = 4;
      // 
      // DataInicialTextBox
      // 
      DataInicialTextBox.Location = new System.Drawing.Point(3, 16);
      DataInicialTextBox.Mask = "99/99/9999";
      DataInicialTextBox.Name = "DataInicialTextBox";
      DataInicialTextBox.Required = false;
      DataInicialTextBox.Size = new System.Drawing.Size(80, 20);
      DataInicialTextBox.TabIndex = 1;
      // 
      // DataInicialLabel
      // 
      DataInicialLabel.AutoSize = true;
      DataInicialLabel.Location = new System.Drawing.Point(0, 0);
      DataInicialLabel.Name = "DataInicialLabel";
      DataInicialLabel.Size = new System.Drawing.Size(60, 13);
      DataInicialLabel.TabIndex = 0;
      DataInicialLabel.Text = "Data Inicial";
      // 
      // PesquisaPeriodoPanel
      // 
      PesquisaPeriodoPanel.AutoSize = true;
      PesquisaPeriodoPanel.Controls.Add(DataFinalLabel);
      PesquisaPeriodoPanel.Controls.Add(DataFinalTextBox);
      PesquisaPeriodoPanel.Location = new System.Drawing.Point(779, 0);
      PesquisaPeriodoPanel.Margin = new Padding(0);
      PesquisaPeriodoPanel.Name = "PesquisaPeriodoPanel";
      PesquisaPeriodoPanel.Size = new System.Drawing.Size(86, 39);
      PesquisaPeriodoPanel.TabIndex = 5;
      // 
      // DataFinalLabel
      // 
      DataFinalLabel.AutoSize = true;
      DataFinalLabel.Location = new System.Drawing.Point(0, 0);
      DataFinalLabel.Name = "DataFinalLabel";
      DataFinalLabel.Size = new System.Drawing.Size(55, 13);
      DataFinalLabel.TabIndex = 0;
      DataFinalLabel.Text = "Data Final";
      // 
      // DataFinalTextBox
      // 
      DataFinalTextBox.Location = new System.Drawing.Point(3, 16);
      DataFinalTextBox.Mask = "99/99/9999";
      DataFinalTextBox.Name = "DataFinalTextBox";
      DataFinalTextBox.Required = false;
      DataFinalTextBox.Size = new System.Drawing.Size(80, 20);
      DataFinalTextBox.TabIndex = 1;
      // 
      // SituacaoPanel
      // 
      SituacaoPanel.AutoSize = true;
      SituacaoPanel.Controls.Add(SituacaoComboBox);
      SituacaoPanel.Controls.Add(SituacaoLabel);
      SituacaoPanel.Location = new System.Drawing.Point(0, 40);
      SituacaoPanel.Margin = new Padding(0);
      SituacaoPanel.Name = "SituacaoPanel";
      SituacaoPanel.Size = new System.Drawing.Size(160, 40);
      SituacaoPanel.TabIndex = 6;
      // 
      // SituacaoComboBox
      // 
      SituacaoComboBox.DataSource = SituacaoListaSource;
      SituacaoComboBox.DisplayMember = "Descricao";
      SituacaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      SituacaoComboBox.FormattingEnabled = true;
      SituacaoComboBox.Location = new System.Drawing.Point(3, 16);
      SituacaoComboBox.Name = "SituacaoComboBox";
      SituacaoComboBox.Size = new System.Drawing.Size(154, 21);
      SituacaoComboBox.TabIndex = 1;
      SituacaoComboBox.ValueMember = "Id";
      // 
      // SituacaoListaSource
      // 
      SituacaoListaSource.AllowNew = false;
      SituacaoListaSource.DataSource = typeof(TipoModel);
      // 
      // SituacaoLabel
      // 
      SituacaoLabel.AutoSize = true;
      SituacaoLabel.Location = new System.Drawing.Point(0, 0);
      SituacaoLabel.Name = "SituacaoLabel";
      SituacaoLabel.Size = new System.Drawing.Size(49, 13);
      SituacaoLabel.TabIndex = 0;
      SituacaoLabel.Text = "Situação";
      // 
      // AtribuicaoPanel
      // 
      AtribuicaoPanel.AutoSize = true;
      AtribuicaoPanel.Controls.Add(AtribuicaoLabel);
      AtribuicaoPanel.Controls.Add(AtribuicaoTextBox);
      AtribuicaoPanel.Location = new System.Drawing.Point(160, 40);
      AtribuicaoPanel.Margin = new Padding(0);
      AtribuicaoPanel.Name = "AtribuicaoPanel";
      AtribuicaoPanel.Size = new System.Drawing.Size(328, 40);
      AtribuicaoPanel.TabIndex = 7;
      // 
      // AtribuicaoLabel
      // 
      AtribuicaoLabel.AutoSize = true;
      AtribuicaoLabel.Location = new System.Drawing.Point(0, 3);
      AtribuicaoLabel.Name = "AtribuicaoLabel";
      AtribuicaoLabel.Size = new System.Drawing.Size(54, 13);
      AtribuicaoLabel.TabIndex = 0;
      AtribuicaoLabel.Text = "Atribuição";
      // 
      // AtribuicaoTextBox
      // 
      AtribuicaoTextBox.BaseText = "";
      AtribuicaoTextBox.Location = new System.Drawing.Point(3, 17);
      AtribuicaoTextBox.MaxLength = 2048;
      AtribuicaoTextBox.Name = "AtribuicaoTextBox";
      AtribuicaoTextBox.Required = false;
      AtribuicaoTextBox.Size = new System.Drawing.Size(322, 20);
      AtribuicaoTextBox.TabIndex = 1;
      // 
      // ObservacoesPanel
      // 
      ObservacoesPanel.AutoSize = true;
      ObservacoesPanel.Controls.Add(ObservacoesLabel);
      ObservacoesPanel.Controls.Add(ObservacoesTextBox);
      ObservacoesPanel.Location = new System.Drawing.Point(488, 40);
      ObservacoesPanel.Margin = new Padding(0);
      ObservacoesPanel.Name = "ObservacoesPanel";
      ObservacoesPanel.Size = new System.Drawing.Size(308, 40);
      ObservacoesPanel.TabIndex = 8;
      // 
      // ObservacoesLabel
      // 
      ObservacoesLabel.AutoSize = true;
      ObservacoesLabel.Location = new System.Drawing.Point(0, 3);
      ObservacoesLabel.Name = "ObservacoesLabel";
      ObservacoesLabel.Size = new System.Drawing.Size(70, 13);
      ObservacoesLabel.TabIndex = 0;
      ObservacoesLabel.Text = "Observações";
      // 
      // ObservacoesTextBox
      // 
      ObservacoesTextBox.BaseText = "";
      ObservacoesTextBox.Location = new System.Drawing.Point(3, 17);
      ObservacoesTextBox.MaxLength = 2048;
      ObservacoesTextBox.Name = "ObservacoesTextBox";
      ObservacoesTextBox.Required = false;
      ObservacoesTextBox.Size = new System.Drawing.Size(302, 20);
      ObservacoesTextBox.TabIndex = 1;
      // 
      // BotoesPanel
      // 
      BotoesPanel.AutoScroll = true;
      BotoesPanel.AutoSize = true;
      BotoesPanel.Controls.Add(LimparButton);
      BotoesPanel.Controls.Add(PesquisarButton);
      BotoesPanel.Location = new System.Drawing.Point(796, 40);
      BotoesPanel.Margin = new Padding(0);
      BotoesPanel.Name = "BotoesPanel";
      BotoesPanel.Size = new System.Drawing.Size(92, 40);
      BotoesPanel.TabIndex = 16;
      // 
      // LimparButton
      // 
      LimparButton.AccessibleDescription = "Limpar campos da pesquisa";
      LimparButton.Image = Properties.Resources.IconeLimpar;
      LimparButton.Location = new System.Drawing.Point(49, 3);
      LimparButton.Name = "LimparButton";
      LimparButton.Size = new System.Drawing.Size(40, 34);
      LimparButton.TabIndex = 1;
      ButtonToolTip.SetToolTip(LimparButton, "Limpar Campos");
      LimparButton.UseVisualStyleBackColor = true;
      LimparButton.Click += LimparButtonClick;
      // 
      // PesquisarButton
      // 
      PesquisarButton.AccessibleDescription = "Pesquisar comissões temporárias";
      PesquisarButton.Image = Properties.Resources.IconePesquisa;
      PesquisarButton.Location = new System.Drawing.Point(5, 3);
      PesquisarButton.Name = "PesquisarButton";
      PesquisarButton.Size = new System.Drawing.Size(40, 34);
      PesquisarButton.TabIndex = 0;
      ButtonToolTip.SetToolTip(PesquisarButton, "Pesquisar");
      PesquisarButton.UseVisualStyleBackColor = true;
      PesquisarButton.Click += PesquisarButtonClick;
      // 
      // ListaPanel
      // 
      ListaPanel.AutoSize = true;
      ListaPanel.Controls.Add(ListaGridView);
      ListaPanel.Controls.Add(PaginacaoTool);
      ListaPanel.Controls.Add(AcoesTool);
      ListaPanel.Dock = DockStyle.Fill;
      ListaPanel.Location = new System.Drawing.Point(0, 80);
      ListaPanel.Name = "ListaPanel";
      ListaPanel.Size = new System.Drawing.Size(920, 416);
      ListaPanel.TabIndex = 2;
      // 
      // ListaGridView
      // 
      ListaGridView.AccessibleDescription = "Resultados da pesquisa";
      ListaGridView.AccessibleName = "Tabela";
      ListaGridView.AccessibleRole = AccessibleRole.None;
      ListaGridView.AutoGenerateColumns = false;
      ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      ListaGridView.Columns.AddRange(new DataGridViewColumn[]
      {
        publicarDataGridViewCheckBoxColumn,
        ativoDataGridViewCheckBoxColumn,
        siglaDataGridViewTextBoxColumn,
        nomeDataGridViewTextBoxColumn,
        dataCriacaoDataGridViewTextBoxColumn,
        dataEncerramentoDataGridViewTextBoxColumn
      });
      ListaGridView.DataSource = ComissaoViewSource;
      ListaGridView.Dock = DockStyle.Fill;
      ListaGridView.Location = new System.Drawing.Point(0, 0);
      ListaGridView.Name = "ListaGridView";
      ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
      ListaGridView.Size = new System.Drawing.Size(871, 391);
      ListaGridView.TabIndex = 3;
      ListaGridView.CellDoubleClick += ListaGridViewCellDoubleClick;
      // 
      // publicarDataGridViewCheckBoxColumn
      // 
      publicarDataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      publicarDataGridViewCheckBoxColumn.DataPropertyName = "Publicar";
      publicarDataGridViewCheckBoxColumn.HeaderText = "Publicar";
      publicarDataGridViewCheckBoxColumn.Name = "publicarDataGridViewCheckBoxColumn";
      publicarDataGridViewCheckBoxColumn.Width = 51;
      // 
      // ativoDataGridViewCheckBoxColumn
      // 
      ativoDataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      ativoDataGridViewCheckBoxColumn.DataPropertyName = "Ativo";
      ativoDataGridViewCheckBoxColumn.HeaderText = "Ativo";
      ativoDataGridViewCheckBoxColumn.Name = "ativoDataGridViewCheckBoxColumn";
      ativoDataGridViewCheckBoxColumn.Width = 37;
      // 
      // siglaDataGridViewTextBoxColumn
      // 
      siglaDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      siglaDataGridViewTextBoxColumn.DataPropertyName = "Sigla";
      siglaDataGridViewTextBoxColumn.HeaderText = "Sigla";
      siglaDataGridViewTextBoxColumn.Name = "siglaDataGridViewTextBoxColumn";
      siglaDataGridViewTextBoxColumn.Width = 55;
      // 
      // nomeDataGridViewTextBoxColumn
      // 
      nomeDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
      nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
      nomeDataGridViewTextBoxColumn.MinimumWidth = 300;
      nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
      // 
      // dataCriacaoDataGridViewTextBoxColumn
      // 
      dataCriacaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      dataCriacaoDataGridViewTextBoxColumn.DataPropertyName = "DataCriacao";
      dataCriacaoCellStyle.Format = "dd/MM/yyyy";
      dataCriacaoDataGridViewTextBoxColumn.DefaultCellStyle = dataCriacaoCellStyle;
      dataCriacaoDataGridViewTextBoxColumn.HeaderText = "Data criação";
      dataCriacaoDataGridViewTextBoxColumn.Name = "dataCriacaoDataGridViewTextBoxColumn";
      dataCriacaoDataGridViewTextBoxColumn.ReadOnly = true;
      dataCriacaoDataGridViewTextBoxColumn.Width = 86;
      // 
      // dataEncerramentoDataGridViewTextBoxColumn
      // 
      dataEncerramentoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      dataEncerramentoDataGridViewTextBoxColumn.DataPropertyName = "DataEncerramento";
      dataEncerramentoCellStyle.Format = "dd/MM/yyyy";
      dataEncerramentoDataGridViewTextBoxColumn.DefaultCellStyle = dataEncerramentoCellStyle;
      dataEncerramentoDataGridViewTextBoxColumn.HeaderText = "Data encerramento";
      dataEncerramentoDataGridViewTextBoxColumn.Name = "dataEncerramentoDataGridViewTextBoxColumn";
      dataEncerramentoDataGridViewTextBoxColumn.ReadOnly = true;
      dataEncerramentoDataGridViewTextBoxColumn.Width = 113;
      // 
      // ComissaoViewSource
      // 
      ComissaoViewSource.DataSource = typeof(ComissaoViewModel);
      // 
      // PaginacaoTool
      // 
      PaginacaoTool.AddNewItem = null;
      PaginacaoTool.BindingSource = PaginacaoSource;
      PaginacaoTool.CountItem = PaginacaoTotalPaginasToolLabel;
      PaginacaoTool.DeleteItem = null;
      PaginacaoTool.Dock = DockStyle.Bottom;
      PaginacaoTool.GripStyle = ToolStripGripStyle.Hidden;
      PaginacaoTool.Items.AddRange(new ToolStripItem[]
      {
        PaginacaoPrimeiraPaginaToolButton,
        PaginacaoPaginaAnteriorToolButton,
        PaginacaoSeparador1ToolItem,
        PaginacaoPaginaAtualToolTextBox,
        PaginacaoTotalPaginasToolLabel,
        PaginacaoSeparador2ToolItem,
        PaginacaoProximaPaginaToolButton,
        PaginacaoUltimaPaginaToolButton,
        PaginacaoSeparador3ToolItem,
        PaginacaoTotalRegistrosToolLabel,
        PaginacaoTotalRegistrosTextoToolLabel
      });
      PaginacaoTool.Location = new System.Drawing.Point(0, 391);
      PaginacaoTool.MoveFirstItem = PaginacaoPrimeiraPaginaToolButton;
      PaginacaoTool.MoveLastItem = PaginacaoUltimaPaginaToolButton;
      PaginacaoTool.MoveNextItem = PaginacaoProximaPaginaToolButton;
      PaginacaoTool.MovePreviousItem = PaginacaoPaginaAnteriorToolButton;
      PaginacaoTool.Name = "PaginacaoTool";
      PaginacaoTool.PositionItem = PaginacaoPaginaAtualToolTextBox;
      PaginacaoTool.ShowItemToolTips = false;
      PaginacaoTool.Size = new System.Drawing.Size(871, 25);
      PaginacaoTool.TabIndex = 2;
      PaginacaoTool.TabStop = true;
      PaginacaoTool.Text = "PaginacaoTool";
      // 
      // PaginacaoSource
      // 
      PaginacaoSource.AllowNew = false;
      // 
      // PaginacaoTotalPaginasToolLabel
      // 
      PaginacaoTotalPaginasToolLabel.Name = "PaginacaoTotalPaginasToolLabel";
      PaginacaoTotalPaginasToolLabel.Size = new System.Drawing.Size(37, 22);
      PaginacaoTotalPaginasToolLabel.Text = "de {0}";
      PaginacaoTotalPaginasToolLabel.ToolTipText = "Número total de itens";
      // 
      // PaginacaoPrimeiraPaginaToolButton
      // 
      PaginacaoPrimeiraPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      PaginacaoPrimeiraPaginaToolButton.Image = (System.Drawing.Image) resources.GetObject("PaginacaoPrimeiraPaginaToolButton.Image");
      PaginacaoPrimeiraPaginaToolButton.Name = "PaginacaoPrimeiraPaginaToolButton";
      PaginacaoPrimeiraPaginaToolButton.RightToLeftAutoMirrorImage = true;
      PaginacaoPrimeiraPaginaToolButton.Size = new System.Drawing.Size(23, 22);
      PaginacaoPrimeiraPaginaToolButton.Text = "Mover primeiro";
      // 
      // PaginacaoPaginaAnteriorToolButton
      // 
      PaginacaoPaginaAnteriorToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      PaginacaoPaginaAnteriorToolButton.Image = (System.Drawing.Image) resources.GetObject("PaginacaoPaginaAnteriorToolButton.Image");
      PaginacaoPaginaAnteriorToolButton.Name = "PaginacaoPaginaAnteriorToolButton";
      PaginacaoPaginaAnteriorToolButton.RightToLeftAutoMirrorImage = true;
      PaginacaoPaginaAnteriorToolButton.Size = new System.Drawing.Size(23, 22);
      PaginacaoPaginaAnteriorToolButton.Text = "Mover anterior";
      // 
      // PaginacaoSeparador1ToolItem
      // 
      PaginacaoSeparador1ToolItem.Name = "PaginacaoSeparador1ToolItem";
      PaginacaoSeparador1ToolItem.Size = new System.Drawing.Size(6, 25);
      // 
      // PaginacaoPaginaAtualToolTextBox
      // 
      PaginacaoPaginaAtualToolTextBox.AccessibleName = "Posição";
      PaginacaoPaginaAtualToolTextBox.AutoSize = false;
      PaginacaoPaginaAtualToolTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
      PaginacaoPaginaAtualToolTextBox.Name = "PaginacaoPaginaAtualToolTextBox";
      PaginacaoPaginaAtualToolTextBox.Size = new System.Drawing.Size(50, 23);
      PaginacaoPaginaAtualToolTextBox.Text = "0";
      PaginacaoPaginaAtualToolTextBox.ToolTipText = "Posição atual";
      // 
      // PaginacaoSeparador2ToolItem
      // 
      PaginacaoSeparador2ToolItem.Name = "PaginacaoSeparador2ToolItem";
      PaginacaoSeparador2ToolItem.Size = new System.Drawing.Size(6, 25);
      // 
      // PaginacaoProximaPaginaToolButton
      // 
      PaginacaoProximaPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      PaginacaoProximaPaginaToolButton.Image = (System.Drawing.Image) resources.GetObject("PaginacaoProximaPaginaToolButton.Image");
      PaginacaoProximaPaginaToolButton.Name = "PaginacaoProximaPaginaToolButton";
      PaginacaoProximaPaginaToolButton.RightToLeftAutoMirrorImage = true;
      PaginacaoProximaPaginaToolButton.Size = new System.Drawing.Size(23, 22);
      PaginacaoProximaPaginaToolButton.Text = "Mover próximo";
      // 
      // PaginacaoUltimaPaginaToolButton
      // 
      PaginacaoUltimaPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      PaginacaoUltimaPaginaToolButton.Image = (System.Drawing.Image) resources.GetObject("PaginacaoUltimaPaginaToolButton.Image");
      PaginacaoUltimaPaginaToolButton.Name = "PaginacaoUltimaPaginaToolButton";
      PaginacaoUltimaPaginaToolButton.RightToLeftAutoMirrorImage = true;
      PaginacaoUltimaPaginaToolButton.Size = new System.Drawing.Size(23, 22);
      PaginacaoUltimaPaginaToolButton.Text = "Mover último";
      // 
      // PaginacaoSeparador3ToolItem
      // 
      PaginacaoSeparador3ToolItem.Name = "PaginacaoSeparador3ToolItem";
      PaginacaoSeparador3ToolItem.Size = new System.Drawing.Size(6, 25);
      // 
      // PaginacaoTotalRegistrosToolLabel
      // 
      PaginacaoTotalRegistrosToolLabel.Name = "PaginacaoTotalRegistrosToolLabel";
      PaginacaoTotalRegistrosToolLabel.Size = new System.Drawing.Size(13, 22);
      PaginacaoTotalRegistrosToolLabel.Text = "0";
      // 
      // PaginacaoTotalRegistrosTextoToolLabel
      // 
      PaginacaoTotalRegistrosTextoToolLabel.Name = "PaginacaoTotalRegistrosTextoToolLabel";
      PaginacaoTotalRegistrosTextoToolLabel.Size = new System.Drawing.Size(60, 22);
      PaginacaoTotalRegistrosTextoToolLabel.Text = "registro(s)";
      // 
      // AcoesTool
      // 
      AcoesTool.Dock = DockStyle.Right;
      AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
      AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
      AcoesTool.Items.AddRange(new ToolStripItem[]
      {
        AcoesIncluirToolButton,
        AcoesAlterarToolButton,
        AcoesExcluirToolButton,
        AcoesDocumentosToolButton,
        AcoesRelatoriosToolSplitButton
      });
      AcoesTool.Location = new System.Drawing.Point(871, 0);
      AcoesTool.Name = "AcoesTool";
      AcoesTool.Size = new System.Drawing.Size(49, 416);
      AcoesTool.TabIndex = 1;
      AcoesTool.TabStop = true;
      AcoesTool.Text = "toolStrip1";
      // 
      // AcoesIncluirToolButton
      // 
      AcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      AcoesIncluirToolButton.Image = Properties.Resources.IconeIncluir;
      AcoesIncluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
      AcoesIncluirToolButton.Size = new System.Drawing.Size(46, 36);
      AcoesIncluirToolButton.Text = "Incluir";
      AcoesIncluirToolButton.Click += AcoesIncluirToolButtonClick;
      // 
      // AcoesAlterarToolButton
      // 
      AcoesAlterarToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      AcoesAlterarToolButton.Image = Properties.Resources.IconeAlterar;
      AcoesAlterarToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      AcoesAlterarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
      AcoesAlterarToolButton.Size = new System.Drawing.Size(46, 36);
      AcoesAlterarToolButton.Text = "Alterar";
      AcoesAlterarToolButton.Click += AcoesAlterarToolButtonClick;
      // 
      // AcoesExcluirToolButton
      // 
      AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      AcoesExcluirToolButton.Image = Properties.Resources.IconeExcluir;
      AcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
      AcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
      AcoesExcluirToolButton.Text = "Excluir";
      AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;
      // 
      // AcoesDocumentosToolButton
      // 
      AcoesDocumentosToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      AcoesDocumentosToolButton.Image = Properties.Resources.IconeDocumentos;
      AcoesDocumentosToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      AcoesDocumentosToolButton.Name = "AcoesDocumentosToolButton";
      AcoesDocumentosToolButton.Size = new System.Drawing.Size(46, 36);
      AcoesDocumentosToolButton.Text = "Documentos";
      AcoesDocumentosToolButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      AcoesDocumentosToolButton.Click += AcoesDocumentosToolButtonClick;
      // 
      // AcoesRelatoriosToolSplitButton
      // 
      AcoesRelatoriosToolSplitButton.AccessibleRole = AccessibleRole.SplitButton;
      AcoesRelatoriosToolSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new ToolStripItem[] { AcoesRelacaoMenuItem });
      AcoesRelatoriosToolSplitButton.Image = Properties.Resources.IconeRelatorio;
      AcoesRelatoriosToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
      AcoesRelatoriosToolSplitButton.Size = new System.Drawing.Size(46, 36);
      AcoesRelatoriosToolSplitButton.Text = "Relatório";
      AcoesRelatoriosToolSplitButton.ButtonClick += AcoesRelatoriosToolSplitButtonClick;
      // 
      // AcoesRelacaoMenuItem
      // 
      AcoesRelacaoMenuItem.Name = "AcoesRelacaoMenuItem";
      AcoesRelacaoMenuItem.Size = new System.Drawing.Size(180, 22);
      AcoesRelacaoMenuItem.Text = "&Relação";
      AcoesRelacaoMenuItem.Click += AcoesRelacaoMenuItemClick;
      // 
      // ListarView
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      AutoSize = true;
      Controls.Add(ListaPanel);
      Controls.Add(PesquisaFlowPanel);
      MinimumSize = new System.Drawing.Size(920, 496);
      Name = "ListarView";
      Size = new System.Drawing.Size(920, 496);
      PesquisaFlowPanel.ResumeLayout(false);
      PesquisaFlowPanel.PerformLayout();
      PublicadoPanel.ResumeLayout(false);
      PublicadoPanel.PerformLayout();
      AtivoPanel.ResumeLayout(false);
      AtivoPanel.PerformLayout();
      SiglaPanel.ResumeLayout(false);
      SiglaPanel.PerformLayout();
      NomePanel.ResumeLayout(false);
      NomePanel.PerformLayout();
      DataInicialPanel.ResumeLayout(false);
      DataInicialPanel.PerformLayout();
      PesquisaPeriodoPanel.ResumeLayout(false);
      PesquisaPeriodoPanel.PerformLayout();
      SituacaoPanel.ResumeLayout(false);
      SituacaoPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) SituacaoListaSource).EndInit();
      AtribuicaoPanel.ResumeLayout(false);
      AtribuicaoPanel.PerformLayout();
      ObservacoesPanel.ResumeLayout(false);
      ObservacoesPanel.PerformLayout();
      BotoesPanel.ResumeLayout(false);
      ListaPanel.ResumeLayout(false);
      ListaPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) ListaGridView).EndInit();
      ((System.ComponentModel.ISupportInitialize) ComissaoViewSource).EndInit();
      ((System.ComponentModel.ISupportInitialize) PaginacaoTool).EndInit();
      PaginacaoTool.ResumeLayout(false);
      PaginacaoTool.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) PaginacaoSource).EndInit();
      AcoesTool.ResumeLayout(false);
      AcoesTool.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion
  }
}
