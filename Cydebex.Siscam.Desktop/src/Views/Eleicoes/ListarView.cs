/*
 * Implements a search screen for election records: the filter controls are turned into an
 * NHibernate criteria query, the results are paged into a grid, and the add, edit, delete and
 * report actions are wired up. Carregar applies the module permissions, hooks the paging events
 * and runs the first search. Listar rebuilds the shared _criterios from the filters and hands a
 * copy to Paginacao. After that, every change of PaginacaoSource's data source or position calls
 * Paginar, which reruns _criterios for the current page. Reports reuse Preencher on their own
 * session, either restricted to the selected ids or to the current filters.
 */
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace Cydebex.Siscam.Desktop.Views.Eleicoes
{
    /// <summary>
    /// View com a funcionalidade de Listar.
    /// </summary>
    public class ListarView : BaseView
    {
        /// <summary>
        /// Critérios de busca.
        /// </summary>
        private ICriteria _criterios;

        /// <summary>
        /// Designer container for the navigator, its binding source and the tooltip; Dispose
        /// releases it.
        /// </summary>
        private IContainer components;
        private FlowLayoutPanel PesquisaFlowPanel;
        private Panel ListaPanel;
        private DataGridView ListaGridView;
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
        private Panel NumeroInicialFinalPanel;
        private RegexMaskedTextBox AnoInicialTextBox;
        private Label NumeroInicialFinalLabel;
        private Panel DataInicialPanel;
        private DateTextBox DataInicialTextBox;
        private Label DataInicialLabel;
        private Panel PesquisaPeriodoPanel;
        private Label DataFinalLabel;
        private DateTextBox DataFinalTextBox;
        private Panel ObservacoesPanel;
        private Label ObservacoesLabel;
        private TextBoxEx ObservacoesTextBox;
        /// <summary>
        /// Binding source that feeds ListaGridView; Paginar replaces its DataSource with one page
        /// of EleicaoViewModel rows at a time.
        /// </summary>
        private FonteDados EleicaoViewSource;
        private RegexMaskedTextBox AnoFinalTextBox;
        /// <summary>
        /// Navigator source whose current item must be an int; Paginar uses that int directly as
        /// the first-row offset of the page.
        /// </summary>
        private BindingSource PaginacaoSource;
        private ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        private ToolStripMenuItem AcoesRelacaoMenuItem;
        private Panel PublicadoPanel;
        /// <summary>
        /// Item index drives the Publicar filter in Preencher: 0 adds no restriction, 1 requires
        /// true, 2 requires false.
        /// </summary>
        private ComboBox PublicadoComboBox;
        private Label PublicadoLabel;
        protected Panel BotoesPanel;
        protected Button LimparButton;
        protected Button PesquisarButton;
        private ToolTip ButtonToolTip;
        private DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn anoTurnoDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn observacoesDataGridViewTextBoxColumn;

        /// <summary>
        /// Cria uma nova instância de <see cref="ListarView"/>.
        /// </summary>
        /// <param name="serviceLocator">Gerenciador de serviços.</param>
        public ListarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            // The action toolbar takes its font size from RegistroConfiguracoes.TamanhoFonte
            // instead of the designer font.
            AcoesTool.Font = new System.Drawing.Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            // Starts on index 0 so the first search in Carregar applies no Publicar restriction.
            PublicadoComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Must run after the view is hosted, because it reads ParentForm; it subscribes
        /// PaginacaoSourceChangedInit before calling Listar, so the first data-source change on
        /// PaginacaoSource loads the first page.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();

            // Configura botão.
            ParentForm.AcceptButton = PesquisarButton;

            // Objeto de permissão.
            var permissao = Permissao.ObterPermissao(TipoModulo.EleicoesLista);

            // Habilita/desabilita ações.
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            // Alterar has no button toggle here; editing rights are applied to the grid on the
            // next line instead.
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // The grid becomes read-only when the user lacks the alter permission or when the user
            // configuration forces read-only grids, even if alter is allowed.
            ListaGridView.ReadOnly = !permissao.Alterar || UsuarioConfiguracao.GridSomenteLeitura;

            // Setta o gerenciador de serviços nas FonteDados.
            EleicaoViewSource.ServiceLocator = ServiceLocator;

            // Evento que carrega a grade.
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;

            // Pesquisa o resultado inicial.
            Listar();
        }

        /// <summary>
        /// Ao clicar na Ação INCLUIR.
        /// </summary>
        /// <param name="sender">Objeto origem do evento.</param>
        /// <param name="e">Lista de parâmetros do evento.</param>
        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // Returns without opening anything when FormularioAberto reports true for this module.
            if (FormularioAberto(TipoModulo.EleicoesCadastro))
                return;

            var formulario = ObterNovoForm<CadastrarView>(TipoModulo.EleicoesCadastro, ParentForm.Text + " - Cadastro");
            formulario.Controle.Carregar();
            // Closing the form reruns Listar with the current filters, so a new record shows up in
            // the grid.
            formulario.FormClosed += delegate { Listar(); };
            formulario.Show(ParentForm);

        }

        /// <summary>
        /// Ao clicar na Ação ALTERAR.
        /// </summary>
        /// <param name="sender">Objeto origem do evento.</param>
        /// <param name="e">Lista de parâmetros do evento.</param>
        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            // Current is null, or not an EleicaoViewModel, when no row is selected; in that case
            // nothing opens.
            var eleicaoView = EleicaoViewSource.Current as EleicaoViewModel;

            if (eleicaoView == null)
                return;

            // The record's Dados is passed so the open-form check and the form lookup apply to
            // this record only.
            if (FormularioAberto(TipoModulo.EleicoesCadastro, eleicaoView.Dados))
                return;

            var formulario = ObterForm<CadastrarView>(TipoModulo.EleicoesCadastro, ParentForm.Text + " - Alteração", eleicaoView.Dados);
            formulario.Controle.Carregar(eleicaoView.Dados);
            formulario.FormClosed += delegate { Listar(); };
            formulario.Show(ParentForm);
        }

        /// <summary>
        /// Ao clicar na Ação EXCLUIR.
        /// </summary>
        /// <param name="sender">Objeto origem do evento.</param>
        /// <param name="e">Lista de parâmetros do evento.</param>
        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Executa exclusão padrão passando grade como parâmetro e
            // verifica se exclusão foi bem sucedida para atualizar a grade.
            if (ExcluirEntidades<EleicaoModel>(ListaGridView))
                Listar();
        }

        /// <summary>
        /// Executa a pesquisa e exibe os resultados na grade.
        /// </summary>
        protected virtual void Listar()
        {
            // A fresh criteria replaces the previous one on every search, so earlier paging
            // offsets are discarded together with the old object.
            _criterios = Preencher(Session);
            // The clone is taken before the order is added, so the copy passed to Paginacao
            // carries the filters without the ordering.
            var criteriosTotal = _criterios.Clone() as ICriteria;
            // Only the page query is ordered, newest year first; Paginar pages this ordered
            // criteria.
            _criterios.AddOrder(Order.Desc("Ano"));

            // Whatever Paginacao returns is shown as the total-records label text.
            PaginacaoTotalRegistrosToolLabel.Text = Paginacao(criteriosTotal, PaginacaoSource).ToString();
        }

        /// <summary>
        /// Preenche os critérios de pesquisa.
        /// </summary>
        /// <param name="session">Sessão do banco de dados.</param>
        private ICriteria Preencher(ISession session)
        {
            // Each call builds a new criteria on the session it is given, so the report can use
            // its own session.
            var criterios = session.CreateCriteria<EleicaoModel>();

            // SelectedIndex == 1 maps to Publicar true and index 2 to false; for example, "Não
            // publicadas" yields Eq("Publicar", false).
            if (PublicadoComboBox.SelectedIndex > 0)
                criterios.Add(Restrictions.Eq("Publicar", PublicadoComboBox.SelectedIndex == 1));

            // Preenche condição de Ano.
            var anoInicialPreenchido = !AnoInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            // Whitespace-only year input counts as empty, so it adds no condition.
            var anoFinalPreenchido = !AnoFinalTextBox.IsNullOrEmptyOrWhiteSpace();
            // Faz pesquisa pelo início e pelo fim.
            if (anoInicialPreenchido && anoFinalPreenchido)
            {
                // With both years filled the search is a range; if only one is filled, the else
                // branches below match that exact year.
                var anoInicial = AnoInicialTextBox.ToInt32();
                var anoFinal = AnoFinalTextBox.ToInt32();

                // Verifica se número inicial é maior que o final invertendo valores.
                if (anoInicial > anoFinal)
                {
                    // Reversed bounds are swapped rather than rejected: initial 2020 and final
                    // 2016 become Between 2016 and 2020.
                    var temp = anoInicial;
                    anoInicial = anoFinal;
                    anoFinal = temp;
                }

                criterios.Add(Restrictions.Between("Ano", anoInicial, anoFinal));
            }
            else if (anoInicialPreenchido)
                criterios.Add(Restrictions.Eq("Ano", AnoInicialTextBox.ToInt32()));
            else if (anoFinalPreenchido)
                criterios.Add(Restrictions.Eq("Ano", AnoFinalTextBox.ToInt32()));

            // Preenche Data da tabela.
            var dataInicialPreenchido = !DataInicialTextBox.IsNullOrEmpty();
            // Dates follow the same rules as years: both filled gives an inclusive Between after
            // any swap, and a single date gives an exact Eq on Data.
            var dataFinalPreenchido = !DataFinalTextBox.IsNullOrEmpty();
            // Faz pesquisa pelo início e pelo fim.
            if (dataInicialPreenchido && dataFinalPreenchido)
            {
                var dataInicial = DataInicialTextBox.Date;
                var dataFinal = DataFinalTextBox.Date;

                if (dataInicial > dataFinal)
                {
                    var temp = dataInicial;
                    dataInicial = dataFinal;
                    dataFinal = temp;
                }

                criterios.Add(Restrictions.Between("Data", dataInicial, dataFinal));
            }
            else if (dataInicialPreenchido)
                criterios.Add(Restrictions.Eq("Data", DataInicialTextBox.Date));
            else if (dataFinalPreenchido)
                criterios.Add(Restrictions.Eq("Data", DataFinalTextBox.Date));

            // The notes condition is added only for non-blank text; AdvancedLike receives the raw
            // text box value.
            if (!ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace())
                criterios.Add(RestrictionsEx.AdvancedLike("Observacoes", ObservacoesTextBox.Text));


            // No ordering or paging is applied here; Listar adds the order, and the report uses
            // the criteria unpaged.
            return criterios;
        }

        /// <summary>
        /// Ao clicar no botão de pesquisar.
        /// </summary>
        /// <param name="sender">Objeto origem do evento.</param>
        /// <param name="e">Lista de parâmetros do evento.</param>
        private void PesquisarButtonClick(object sender, EventArgs e)
        {
            // Also fired by Enter, because Carregar makes this button the form's AcceptButton.
            Listar();
        }

        /// <summary>
        /// Realiza a paginação
        /// </summary>
        private void Paginar()
        {
            // A null Current would make this cast throw; PaginacaoSourceChanged guards against the
            // null data source that Limpar sets.
            var paginaAtual = (int)PaginacaoSource.Current;
            // SetFirstResult changes _criterios in place, overwriting the previous offset; with an
            // offset of 40 and PaginacaoRegistros 20, rows 41 to 60 of the ordered result are
            // loaded.
            _criterios.SetFirstResult(paginaAtual).SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);
            // Each model is wrapped in an EleicaoViewModel, and the list becomes the grid's data.
            EleicaoViewSource.DataSource = _criterios.List<EleicaoModel>().Select(s => new EleicaoViewModel(s)).ToList();
        }

        /// <summary>
        /// Ao finalizar primeira inicialização da paginação.
        /// </summary>
        /// <param name="sender">Objeto origem do evento.</param>
        /// <param name="e">Lista de parâmetros do evento.</param>
        private void PaginacaoSourceChangedInit(object sender, EventArgs e)
        {
            // Loads the first page, then swaps itself out so later searches and navigator moves
            // are handled by PaginacaoSourceChanged.
            Paginar();
            PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
            PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
        }

        /// <summary>
        /// Ao exibir dados da paginação na grade.
        /// </summary>
        /// <param name="sender">Objeto origem do evento.</param>
        /// <param name="e">Lista de parâmetros do evento.</param>
        private void PaginacaoSourceChanged(object sender, EventArgs e)
        {
            // Pesquisa inicial ainda não retornou resultados.
            if (((BindingSource)sender).DataSource == null)
                return;

            // Handles both DataSourceChanged, after a new search, and PositionChanged, when the
            // navigator buttons or the position box move the page.
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (PaginacaoSource.Position < 0) return;
            Paginar();
        }

        /// <summary>
        /// Gera o relatório detalhado.
        /// </summary>
        private void RelacaoDetalhada(ReportClass relatorio, ISession session, List<long> ids)
        {

            // Filled by one of two paths: the selected ids, or the filters on screen.
            ICriteria criterios = null;

            // ids is null when the call comes from the Relação menu item, and set when it comes
            // from the main report button.
            if (ids != null)
            {
                // Restricts the report to the selected records, ignoring the screen filters.
                criterios = session.CreateCriteria<EleicaoModel>()
                    .Add(Restrictions.In("Id", ids));
            }
            else
                // Executa filtros a partir de parâmetros de tela.
                Invoke(new Action(() => criterios = Preencher(session)));

            // The criteria carries no paging, so on the filter path every matching record is
            // reported, not only the page shown.
            var dados = EleicaoTransfer.Listar(criterios);
            // ids is rebuilt from the loaded rows, so the subreport always matches the main
            // report's records, including on the filter path where ids was null.
            ids = dados.Select(s => s.Id).ToList();

            // Define fonte dos dados
            relatorio.SetDataSource(dados);
            // The subreport is looked up by the name "EleicaoAutor", which must exist in the
            // report, and is fed the authors of the same ids.
            relatorio.Subreports["EleicaoAutor"].SetDataSource(EleicaoAutorTransfer.Listar(session, ids));

            // Define informações do relatório.
            relatorio.SummaryInfo.ReportTitle = "Relatório de Eleições";
        }

        /// <summary>
        /// Ao clicar no botão do relatório.
        /// </summary>
        /// <param name="sender">Objeto origem do evento.</param>
        /// <param name="e">Lista de parâmetros do evento.</param>
        private void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e)
        {
            // Collects the selected grid rows as EleicaoModel; when the list is empty, no report
            // is generated.
            var selecionados = ObterLinhas<EleicaoModel>(ListaGridView, true);

            if (!selecionados.Any())
                return;

            // RelacaoDetalhada is passed as the callback, with the selected ids as its argument.
            GerarRelatorio<EleicaoReport, List<long>>(RelacaoDetalhada, selecionados.Select(s => s.Id).ToList());
        }

        /// <summary>
        /// Ao clicar na relação.
        /// </summary>
        /// <param name="sender">Objeto origem do evento.</param>
        /// <param name="e">Lista de parâmetros do evento.</param>
        private void AcoesRelacaoMenuItemClick(object sender, EventArgs e)
        {
            // A rotina passará os parâmetros de tela novamente para pesquisar no banco de dados.
            GerarRelatorio<EleicaoReport, List<long>>(RelacaoDetalhada, null);
        }

        /// <summary>
        /// Ao clicar no botão de limpar os campos da pesquisa.
        /// </summary>
        /// <param name="sender">Objeto origem do evento.</param>
        /// <param name="e">Lista de parâmetros do evento.</param>
        private void LimparButtonClick(object sender, EventArgs e)
        {
            // Limpa conteúdo do painel.
            PublicadoComboBox.SelectedIndex = 0;
            // Clearing the fields alone does not search again; the grid stays empty until
            // Pesquisar or Listar runs.
            AnoInicialTextBox.Clear();
            AnoFinalTextBox.Clear();
            DataInicialTextBox.Clear();
            DataFinalTextBox.Clear();
            ObservacoesTextBox.Clear();

            // Limpa paginação.
            PaginacaoSource.DataSource = null;
            // The total label is reset by hand because no search runs to update it.
            PaginacaoTotalRegistrosToolLabel.Text = "0";

            // Limpa grade.
            EleicaoViewSource.Clear();
        }

        /// <summary>
        /// Releases the designer components container before the base view disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid is bound to EleicaoViewSource with fixed columns named after
        /// the EleicaoViewModel properties Publicar, AnoTurno, Data and Observacoes. The navigator
        /// is bound to PaginacaoSource, so its buttons move the position and raise PositionChanged.
        /// The report split button's ButtonClick and its Relação item call different handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var dataCellStyle = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(ListarView));
            PesquisaFlowPanel = new FlowLayoutPanel();
            PublicadoPanel = new Panel();
            PublicadoComboBox = new ComboBox();
            PublicadoLabel = new Label();
            NumeroInicialFinalPanel = new Panel();
            AnoFinalTextBox = new RegexMaskedTextBox();
            AnoInicialTextBox = new RegexMaskedTextBox();
            NumeroInicialFinalLabel = new Label();
            DataInicialPanel = new Panel();
            DataInicialTextBox = new DateTextBox();
            DataInicialLabel = new Label();
            PesquisaPeriodoPanel = new Panel();
            DataFinalLabel = new Label();
            DataFinalTextBox = new DateTextBox();
            ObservacoesPanel = new Panel();
            ObservacoesLabel = new Label();
            ObservacoesTextBox = new TextBoxEx();
            BotoesPanel = new Panel();
            LimparButton = new Button();
            PesquisarButton = new Button();
            ListaPanel = new Panel();
            ListaGridView = new DataGridView();
            publicarDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            anoTurnoDataGridViewCheckBoxColumn = new DataGridViewTextBoxColumn();
            dataDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            observacoesDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            EleicaoViewSource = new FonteDados();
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
            AcoesRelatoriosToolSplitButton = new ToolStripSplitButton();
            AcoesRelacaoMenuItem = new ToolStripMenuItem();
            ButtonToolTip = new ToolTip(components);
            PesquisaFlowPanel.SuspendLayout();
            PublicadoPanel.SuspendLayout();
            NumeroInicialFinalPanel.SuspendLayout();
            DataInicialPanel.SuspendLayout();
            PesquisaPeriodoPanel.SuspendLayout();
            ObservacoesPanel.SuspendLayout();
            BotoesPanel.SuspendLayout();
            ListaPanel.SuspendLayout();
            ((ISupportInitialize)ListaGridView).BeginInit();
            ((ISupportInitialize)EleicaoViewSource).BeginInit();
            ((ISupportInitialize)PaginacaoTool).BeginInit();
            PaginacaoTool.SuspendLayout();
            ((ISupportInitialize)PaginacaoSource).BeginInit();
            AcoesTool.SuspendLayout();
            SuspendLayout();
            //
            // PesquisaFlowPanel
            //
            PesquisaFlowPanel.AutoSize = true;
            PesquisaFlowPanel.Controls.Add(PublicadoPanel);
            PesquisaFlowPanel.Controls.Add(NumeroInicialFinalPanel);
            PesquisaFlowPanel.Controls.Add(DataInicialPanel);
            PesquisaFlowPanel.Controls.Add(PesquisaPeriodoPanel);
            PesquisaFlowPanel.Controls.Add(ObservacoesPanel);
            PesquisaFlowPanel.Controls.Add(BotoesPanel);
            PesquisaFlowPanel.Dock = DockStyle.Top;
            PesquisaFlowPanel.Location = new Point(0, 0);
            PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            PesquisaFlowPanel.Size = new Size(848, 42);
            PesquisaFlowPanel.TabIndex = 0;
            //
            // PublicadoPanel
            //
            PublicadoPanel.AutoSize = true;
            PublicadoPanel.Controls.Add(PublicadoComboBox);
            PublicadoPanel.Controls.Add(PublicadoLabel);
            PublicadoPanel.Location = new Point(0, 0);
            PublicadoPanel.Margin = new Padding(0);
            PublicadoPanel.Name = "PublicadoPanel";
            PublicadoPanel.Size = new Size(136, 42);
            PublicadoPanel.TabIndex = 0;
            //
            // PublicadoComboBox
            //
            PublicadoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            PublicadoComboBox.FormattingEnabled = true;
            PublicadoComboBox.Items.AddRange(new object[] { "Todas", "Publicadas", "Não publicadas" });
            PublicadoComboBox.Location = new Point(3, 18);
            PublicadoComboBox.Name = "PublicadoComboBox";
            PublicadoComboBox.Size = new Size(130, 21);
            PublicadoComboBox.TabIndex = 1;
            //
            // PublicadoLabel
            //
            PublicadoLabel.AutoSize = true;
            PublicadoLabel.Location = new Point(0, 0);
            PublicadoLabel.Name = "PublicadoLabel";
            PublicadoLabel.Size = new Size(54, 13);
            PublicadoLabel.TabIndex = 0;
            PublicadoLabel.Text = "Publicado";
            //
            // NumeroInicialFinalPanel
            //
            NumeroInicialFinalPanel.AutoSize = true;
            NumeroInicialFinalPanel.Controls.Add(AnoFinalTextBox);
            NumeroInicialFinalPanel.Controls.Add(AnoInicialTextBox);
            NumeroInicialFinalPanel.Controls.Add(NumeroInicialFinalLabel);
            NumeroInicialFinalPanel.Location = new Point(136, 0);
            NumeroInicialFinalPanel.Margin = new Padding(0);
            NumeroInicialFinalPanel.Name = "NumeroInicialFinalPanel";
            NumeroInicialFinalPanel.Size = new Size(107, 41);
            NumeroInicialFinalPanel.TabIndex = 1;
            //
            // AnoFinalTextBox
            //
            AnoFinalTextBox.BaseText = "";
            AnoFinalTextBox.CharacterCasing = CharacterCasing.Upper;
            AnoFinalTextBox.Location = new Point(58, 18);
            AnoFinalTextBox.MaxLength = 8;
            AnoFinalTextBox.Name = "AnoFinalTextBox";
            AnoFinalTextBox.RegexPattern = "^\\d+[aA]{0,1}$";
            AnoFinalTextBox.Required = false;
            AnoFinalTextBox.Size = new Size(46, 20);
            AnoFinalTextBox.TabIndex = 2;
            //
            // AnoInicialTextBox
            //
            AnoInicialTextBox.BaseText = "";
            AnoInicialTextBox.CharacterCasing = CharacterCasing.Upper;
            AnoInicialTextBox.Location = new Point(6, 18);
            AnoInicialTextBox.MaxLength = 8;
            AnoInicialTextBox.Name = "AnoInicialTextBox";
            AnoInicialTextBox.RegexPattern = "^\\d+[aA]{0,1}$";
            AnoInicialTextBox.Required = false;
            AnoInicialTextBox.Size = new Size(46, 20);
            AnoInicialTextBox.TabIndex = 1;
            //
            // NumeroInicialFinalLabel
            //
            NumeroInicialFinalLabel.AutoSize = true;
            NumeroInicialFinalLabel.Location = new Point(3, 0);
            NumeroInicialFinalLabel.Name = "NumeroInicialFinalLabel";
            NumeroInicialFinalLabel.Size = new Size(89, 13);
            NumeroInicialFinalLabel.TabIndex = 0;
            NumeroInicialFinalLabel.Text = "Ano Inicial / Final";
            //
            // DataInicialPanel
            //
            DataInicialPanel.AutoSize = true;
            DataInicialPanel.Controls.Add(DataInicialTextBox);
            DataInicialPanel.Controls.Add(DataInicialLabel);
            DataInicialPanel.Location = new Point(243, 0);
            DataInicialPanel.Margin = new Padding(0);
            DataInicialPanel.Name = "DataInicialPanel";
            DataInicialPanel.Size = new Size(86, 41);
            DataInicialPanel.TabIndex = 2;
            //
            // DataInicialTextBox
            //
            DataInicialTextBox.Location = new Point(3, 18);
            DataInicialTextBox.Mask = "99/99/9999";
            DataInicialTextBox.Name = "DataInicialTextBox";
            DataInicialTextBox.Required = false;
            DataInicialTextBox.Size = new Size(80, 20);
            DataInicialTextBox.TabIndex = 1;
            //
            // DataInicialLabel
            //
            DataInicialLabel.AutoSize = true;
            DataInicialLabel.Location = new Point(0, 0);
            DataInicialLabel.Name = "DataInicialLabel";
            DataInicialLabel.Size = new Size(60, 13);
            DataInicialLabel.TabIndex = 0;
            DataInicialLabel.Text = "Data Inicial";
            //
            // PesquisaPeriodoPanel
            //
            PesquisaPeriodoPanel.AutoSize = true;
            PesquisaPeriodoPanel.Controls.Add(DataFinalLabel);
            PesquisaPeriodoPanel.Controls.Add(DataFinalTextBox);
            PesquisaPeriodoPanel.Location = new Point(329, 0);
            PesquisaPeriodoPanel.Margin = new Padding(0);
            PesquisaPeriodoPanel.Name = "PesquisaPeriodoPanel";
            PesquisaPeriodoPanel.Size = new Size(86, 41);
            PesquisaPeriodoPanel.TabIndex = 3;
            //
            // DataFinalLabel
            //
            DataFinalLabel.AutoSize = true;
            DataFinalLabel.Location = new Point(0, 0);
            DataFinalLabel.Name = "DataFinalLabel";
            DataFinalLabel.Size = new Size(55, 13);
            DataFinalLabel.TabIndex = 0;
            DataFinalLabel.Text = "Data Final";
            //
            // DataFinalTextBox
            //
            DataFinalTextBox.Location = new Point(3, 18);
            DataFinalTextBox.Mask = "99/99/9999";
            DataFinalTextBox.Name = "DataFinalTextBox";
            DataFinalTextBox.Required = false;
            DataFinalTextBox.Size = new Size(80, 20);
            DataFinalTextBox.TabIndex = 1;
            //
            // ObservacoesPanel
            //
            ObservacoesPanel.AutoSize = true;
            ObservacoesPanel.Controls.Add(ObservacoesLabel);
            ObservacoesPanel.Controls.Add(ObservacoesTextBox);
            ObservacoesPanel.Location = new Point(415, 0);
            ObservacoesPanel.Margin = new Padding(0);
            ObservacoesPanel.Name = "ObservacoesPanel";
            ObservacoesPanel.Size = new Size(325, 41);
            ObservacoesPanel.TabIndex = 4;
            //
            // ObservacoesLabel
            //
            ObservacoesLabel.AutoSize = true;
            ObservacoesLabel.Location = new Point(0, 3);
            ObservacoesLabel.Name = "ObservacoesLabel";
            ObservacoesLabel.Size = new Size(70, 13);
            ObservacoesLabel.TabIndex = 0;
            ObservacoesLabel.Text = "Observações";
            //
            // ObservacoesTextBox
            //
            ObservacoesTextBox.BaseText = "";
            ObservacoesTextBox.Location = new Point(3, 18);
            ObservacoesTextBox.MaxLength = 2048;
            ObservacoesTextBox.Name = "ObservacoesTextBox";
            ObservacoesTextBox.Required = false;
            ObservacoesTextBox.Size = new Size(319, 20);
            ObservacoesTextBox.TabIndex = 1;
            //
            // BotoesPanel
            //
            BotoesPanel.AutoScroll = true;
            BotoesPanel.AutoSize = true;
            BotoesPanel.Controls.Add(LimparButton);
            BotoesPanel.Controls.Add(PesquisarButton);
            BotoesPanel.Location = new Point(740, 0);
            BotoesPanel.Margin = new Padding(0);
            BotoesPanel.Name = "BotoesPanel";
            BotoesPanel.Size = new Size(92, 40);
            BotoesPanel.TabIndex = 16;
            //
            // LimparButton
            //
            LimparButton.AccessibleDescription = "Limpar campos da pesquisa";
            LimparButton.Image = Properties.Resources.IconeLimpar;
            LimparButton.Location = new Point(49, 3);
            LimparButton.Name = "LimparButton";
            LimparButton.Size = new Size(40, 34);
            LimparButton.TabIndex = 1;
            ButtonToolTip.SetToolTip(LimparButton, "Limpar Campos");
            LimparButton.UseVisualStyleBackColor = true;
            LimparButton.Click += LimparButtonClick;
            //
            // PesquisarButton
            //
            PesquisarButton.AccessibleDescription = "Pesquisar eleições";
            PesquisarButton.Image = Properties.Resources.IconePesquisa;
            PesquisarButton.Location = new Point(5, 3);
            PesquisarButton.Name = "PesquisarButton";
            PesquisarButton.Size = new Size(40, 34);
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
            ListaPanel.Location = new Point(0, 42);
            ListaPanel.Name = "ListaPanel";
            ListaPanel.Size = new Size(848, 385);
            ListaPanel.TabIndex = 1;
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
                anoTurnoDataGridViewCheckBoxColumn,
                dataDataGridViewTextBoxColumn,
                observacoesDataGridViewTextBoxColumn
            });
            ListaGridView.DataSource = EleicaoViewSource;
            ListaGridView.Dock = DockStyle.Fill;
            ListaGridView.Location = new Point(0, 0);
            ListaGridView.Name = "ListaGridView";
            ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            ListaGridView.Size = new Size(799, 360);
            ListaGridView.TabIndex = 2;
            //
            // publicarDataGridViewCheckBoxColumn
            //
            publicarDataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            publicarDataGridViewCheckBoxColumn.DataPropertyName = "Publicar";
            publicarDataGridViewCheckBoxColumn.HeaderText = "Publicar";
            publicarDataGridViewCheckBoxColumn.Name = "publicarDataGridViewCheckBoxColumn";
            publicarDataGridViewCheckBoxColumn.Width = 51;
            //
            // anoTurnoDataGridViewCheckBoxColumn
            //
            anoTurnoDataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            anoTurnoDataGridViewCheckBoxColumn.DataPropertyName = "AnoTurno";
            anoTurnoDataGridViewCheckBoxColumn.HeaderText = "Ano/Turno";
            anoTurnoDataGridViewCheckBoxColumn.Name = "anoTurnoDataGridViewCheckBoxColumn";
            anoTurnoDataGridViewCheckBoxColumn.ReadOnly = true;
            anoTurnoDataGridViewCheckBoxColumn.Width = 84;
            //
            // dataDataGridViewTextBoxColumn
            //
            dataDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataCellStyle.Format = "dd/MM/yyyy";
            dataDataGridViewTextBoxColumn.DefaultCellStyle = dataCellStyle;
            dataDataGridViewTextBoxColumn.HeaderText = "Data";
            dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            dataDataGridViewTextBoxColumn.ReadOnly = true;
            dataDataGridViewTextBoxColumn.Width = 55;
            //
            // observacoesDataGridViewTextBoxColumn
            //
            observacoesDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            observacoesDataGridViewTextBoxColumn.DataPropertyName = "Observacoes";
            observacoesDataGridViewTextBoxColumn.HeaderText = "Observações";
            observacoesDataGridViewTextBoxColumn.Name = "observacoesDataGridViewTextBoxColumn";
            observacoesDataGridViewTextBoxColumn.ReadOnly = true;
            //
            // EleicaoViewSource
            //
            EleicaoViewSource.AllowNew = false;
            EleicaoViewSource.DataSource = typeof(EleicaoViewModel);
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
            PaginacaoTool.Location = new Point(0, 360);
            PaginacaoTool.MoveFirstItem = PaginacaoPrimeiraPaginaToolButton;
            PaginacaoTool.MoveLastItem = PaginacaoUltimaPaginaToolButton;
            PaginacaoTool.MoveNextItem = PaginacaoProximaPaginaToolButton;
            PaginacaoTool.MovePreviousItem = PaginacaoPaginaAnteriorToolButton;
            PaginacaoTool.Name = "PaginacaoTool";
            PaginacaoTool.PositionItem = PaginacaoPaginaAtualToolTextBox;
            PaginacaoTool.ShowItemToolTips = false;
            PaginacaoTool.Size = new Size(799, 25);
            PaginacaoTool.TabIndex = 3;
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
            PaginacaoTotalPaginasToolLabel.Size = new Size(37, 22);
            PaginacaoTotalPaginasToolLabel.Text = "de {0}";
            PaginacaoTotalPaginasToolLabel.ToolTipText = "Número total de itens";
            //
            // PaginacaoPrimeiraPaginaToolButton
            //
            PaginacaoPrimeiraPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PaginacaoPrimeiraPaginaToolButton.Image = (Image)resources.GetObject("PaginacaoPrimeiraPaginaToolButton.Image");
            PaginacaoPrimeiraPaginaToolButton.Name = "PaginacaoPrimeiraPaginaToolButton";
            PaginacaoPrimeiraPaginaToolButton.RightToLeftAutoMirrorImage = true;
            PaginacaoPrimeiraPaginaToolButton.Size = new Size(23, 22);
            PaginacaoPrimeiraPaginaToolButton.Text = "Mover primeiro";
            //
            // PaginacaoPaginaAnteriorToolButton
            //
            PaginacaoPaginaAnteriorToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PaginacaoPaginaAnteriorToolButton.Image = (Image)resources.GetObject("PaginacaoPaginaAnteriorToolButton.Image");
            PaginacaoPaginaAnteriorToolButton.Name = "PaginacaoPaginaAnteriorToolButton";
            PaginacaoPaginaAnteriorToolButton.RightToLeftAutoMirrorImage = true;
            PaginacaoPaginaAnteriorToolButton.Size = new Size(23, 22);
            PaginacaoPaginaAnteriorToolButton.Text = "Mover anterior";
            //
            // PaginacaoSeparador1ToolItem
            //
            PaginacaoSeparador1ToolItem.Name = "PaginacaoSeparador1ToolItem";
            PaginacaoSeparador1ToolItem.Size = new Size(6, 25);
            //
            // PaginacaoPaginaAtualToolTextBox
            //
            PaginacaoPaginaAtualToolTextBox.AccessibleName = "Posição";
            PaginacaoPaginaAtualToolTextBox.AutoSize = false;
            PaginacaoPaginaAtualToolTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            PaginacaoPaginaAtualToolTextBox.Name = "PaginacaoPaginaAtualToolTextBox";
            PaginacaoPaginaAtualToolTextBox.Size = new Size(50, 23);
            PaginacaoPaginaAtualToolTextBox.Text = "0";
            PaginacaoPaginaAtualToolTextBox.ToolTipText = "Posição atual";
            //
            // PaginacaoSeparador2ToolItem
            //
            PaginacaoSeparador2ToolItem.Name = "PaginacaoSeparador2ToolItem";
            PaginacaoSeparador2ToolItem.Size = new Size(6, 25);
            //
            // PaginacaoProximaPaginaToolButton
            //
            PaginacaoProximaPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PaginacaoProximaPaginaToolButton.Image = (Image)resources.GetObject("PaginacaoProximaPaginaToolButton.Image");
            PaginacaoProximaPaginaToolButton.Name = "PaginacaoProximaPaginaToolButton";
            PaginacaoProximaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            PaginacaoProximaPaginaToolButton.Size = new Size(23, 22);
            PaginacaoProximaPaginaToolButton.Text = "Mover próximo";
            //
            // PaginacaoUltimaPaginaToolButton
            //
            PaginacaoUltimaPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PaginacaoUltimaPaginaToolButton.Image = (Image)resources.GetObject("PaginacaoUltimaPaginaToolButton.Image");
            PaginacaoUltimaPaginaToolButton.Name = "PaginacaoUltimaPaginaToolButton";
            PaginacaoUltimaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            PaginacaoUltimaPaginaToolButton.Size = new Size(23, 22);
            PaginacaoUltimaPaginaToolButton.Text = "Mover último";
            //
            // PaginacaoSeparador3ToolItem
            //
            PaginacaoSeparador3ToolItem.Name = "PaginacaoSeparador3ToolItem";
            PaginacaoSeparador3ToolItem.Size = new Size(6, 25);
            //
            // PaginacaoTotalRegistrosToolLabel
            //
            PaginacaoTotalRegistrosToolLabel.Name = "PaginacaoTotalRegistrosToolLabel";
            PaginacaoTotalRegistrosToolLabel.Size = new Size(13, 22);
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            //
            // PaginacaoTotalRegistrosTextoToolLabel
            //
            PaginacaoTotalRegistrosTextoToolLabel.Name = "PaginacaoTotalRegistrosTextoToolLabel";
            PaginacaoTotalRegistrosTextoToolLabel.Size = new Size(60, 22);
            PaginacaoTotalRegistrosTextoToolLabel.Text = "registro(s)";
            //
            // AcoesTool
            //
            AcoesTool.Dock = DockStyle.Right;
            AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[]
            {
                AcoesIncluirToolButton,
                AcoesAlterarToolButton,
                AcoesExcluirToolButton,
                AcoesRelatoriosToolSplitButton
            });
            AcoesTool.Location = new Point(799, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new Size(49, 385);
            AcoesTool.TabIndex = 1;
            AcoesTool.TabStop = true;
            AcoesTool.Text = "toolStrip1";
            //
            // AcoesIncluirToolButton
            //
            AcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesIncluirToolButton.Image = Properties.Resources.IconeIncluir;
            AcoesIncluirToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesIncluirToolButton.ImageTransparentColor = Color.Magenta;
            AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            AcoesIncluirToolButton.Size = new Size(46, 36);
            AcoesIncluirToolButton.Text = "Incluir";
            AcoesIncluirToolButton.Click += AcoesIncluirToolButtonClick;
            //
            // AcoesAlterarToolButton
            //
            AcoesAlterarToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesAlterarToolButton.Image = Properties.Resources.IconeAlterar;
            AcoesAlterarToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesAlterarToolButton.ImageTransparentColor = Color.Magenta;
            AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
            AcoesAlterarToolButton.Size = new Size(46, 36);
            AcoesAlterarToolButton.Text = "Alterar";
            AcoesAlterarToolButton.Click += AcoesAlterarToolButtonClick;
            //
            // AcoesExcluirToolButton
            //
            AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = Properties.Resources.IconeExcluir;
            AcoesExcluirToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new Size(46, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;
            //
            // AcoesRelatoriosToolSplitButton
            //
            AcoesRelatoriosToolSplitButton.AccessibleRole = AccessibleRole.SplitButton;
            AcoesRelatoriosToolSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new ToolStripItem[] { AcoesRelacaoMenuItem });
            AcoesRelatoriosToolSplitButton.Image = Properties.Resources.IconeRelatorio;
            AcoesRelatoriosToolSplitButton.ImageTransparentColor = Color.Magenta;
            AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
            AcoesRelatoriosToolSplitButton.Size = new Size(46, 36);
            AcoesRelatoriosToolSplitButton.Text = "Relatório";
            AcoesRelatoriosToolSplitButton.ButtonClick += AcoesRelatoriosToolSplitButtonClick;
            //
            // AcoesRelacaoMenuItem
            //
            AcoesRelacaoMenuItem.Name = "AcoesRelacaoMenuItem";
            AcoesRelacaoMenuItem.Size = new Size(115, 22);
            AcoesRelacaoMenuItem.Text = "&Relação";
            AcoesRelacaoMenuItem.Click += AcoesRelacaoMenuItemClick;
            //
            // ListarView
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(ListaPanel);
            Controls.Add(PesquisaFlowPanel);
            MinimumSize = new Size(832, 427);
            Name = "ListarView";
            Size = new Size(848, 427);
            PesquisaFlowPanel.ResumeLayout(false);
            PesquisaFlowPanel.PerformLayout();
            PublicadoPanel.ResumeLayout(false);
            PublicadoPanel.PerformLayout();
            NumeroInicialFinalPanel.ResumeLayout(false);
            NumeroInicialFinalPanel.PerformLayout();
            DataInicialPanel.ResumeLayout(false);
            DataInicialPanel.PerformLayout();
            PesquisaPeriodoPanel.ResumeLayout(false);
            PesquisaPeriodoPanel.PerformLayout();
            ObservacoesPanel.ResumeLayout(false);
            ObservacoesPanel.PerformLayout();
            BotoesPanel.ResumeLayout(false);
            ListaPanel.ResumeLayout(false);
            ListaPanel.PerformLayout();
            ((ISupportInitialize)ListaGridView).EndInit();
            ((ISupportInitialize)EleicaoViewSource).EndInit();
            ((ISupportInitialize)PaginacaoTool).EndInit();
            PaginacaoTool.ResumeLayout(false);
            PaginacaoTool.PerformLayout();
            ((ISupportInitialize)PaginacaoSource).EndInit();
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
