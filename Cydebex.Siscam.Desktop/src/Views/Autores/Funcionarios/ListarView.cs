/*
 * Runs the employee search screen. Preencher turns the filter controls into an NHibernate
 * criteria. Listar stores that criteria in _criterios and sends an unordered copy to Paginacao,
 * whose result is shown as the record total. After that, every DataSourceChanged or
 * PositionChanged event on PaginacaoSource calls Paginar, which reads _criterios, loads one page
 * and binds it to the grid as FuncionarioViewModel rows. Because of this, Listar must run before
 * any page is fetched. Editing, deleting, reports and certificates all work on the grid rows that
 * ObterLinhas returns as selected.
 */
namespace Cydebex.Siscam.Desktop.Views.Autores.Funcionarios {
    using Cydebex.Siscam.Desktop.Aspects;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Cydebex.Siscam.Dados;
    using Cydebex.Siscam.Dados.Models;
    using Cydebex.Siscam.Desktop.Controls;
    using Cydebex.Siscam.Desktop.Properties;
    using CrystalDecisions.CrystalReports.Engine;
    using NHibernate;
    using NHibernate.Criterion;
    using Cydebex.Siscam.Desktop.Models;
    using Cydebex.Siscam.Relatorios;
    using Cydebex.Siscam.Relatorios.Transfers;

    /// <summary>
    /// Classe de interface de usuário de <see cref="ListarView"/>.
    /// </summary>
    public class ListarView : BaseView {
        #region Campos

            /// <summary>
            /// Criteria with the filters and the order by Nome. Listar replaces it on every search,
            /// and Paginar changes its first-result and max-results settings each time it fetches a
            /// page.
            /// </summary>
            ICriteria _criterios;

        #endregion

        #region Construtores

            /// <summary>
            /// Inicializa uma nova de instância de <see cref="ListarView"/>.
            /// </summary>
            /// <param name="serviceLocator">Serviços a serem utilizados pelo formulário.</param>
            public ListarView(IServiceLocator serviceLocator) : base(serviceLocator) {
                InitializeComponent();
                // The action toolbar's font size comes from RegistroConfiguracoes.TamanhoFonte,
                // while the font family stays the same as the control's.
                AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
                // Index 0 is "Todas", which makes Preencher add no Publicar restriction.
                PublicadoComboBox.SelectedIndex = 0;
            }

        #endregion

        #region Métodos Públicos

            /// <summary>
            /// Carrega informações iniciais do controle de interface de usuário.
            /// </summary>
            public override void Carregar() {
                base.Carregar();
                // Pressing Enter anywhere in the parent form runs the search.
                ParentForm.AcceptButton = PesquisarButton;

                var permissao = Permissao.ObterPermissao(TipoModulo.FuncionariosLista);
                AcoesIncluirToolButton.Enabled = permissao.Incluir;
                AcoesExcluirToolButton.Enabled = permissao.Excluir;
                // The grid becomes read-only if the user lacks change permission for employees or
                // if the user configuration asks for a read-only grid. Either condition is enough.
                ListaGridView.ReadOnly = !permissao.Alterar || UsuarioConfiguracao.GridSomenteLeitura;
                AtivoComboBox.SelectedIndex = 0;

                FuncionarioViewSource.ServiceLocator = ServiceLocator;

                OrgaoListaSource.DataSource = AutorModel.Listar(Session, TipoAutor.OrgaoInterno, true, "Todos");
                // The certificate button follows the certificate module permission, not the
                // employee permission.
                AcoesCertificadosToolStripButton2.Enabled = Permissao.TemPermissao(TipoModulo.FuncionariosCertificados);

                // ### Começou a paginar ### //
                PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;

                // The one-time handler is attached just before this call. The first data source
                // that listing gives PaginacaoSource therefore loads page one and then switches to
                // the regular pagination handlers.
                Listar();
            }

            /// <summary>
            /// Permite abrir o formulário de inclusão.
            /// </summary>
            /// <param name="sender">Sender.</param>
            /// <param name="e">Parâmetros do evento.</param>
            [ExcecaoAspect]
            protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e) {
                // Only one new-registration form is allowed at a time. If one is already open,
                // nothing else happens.
                if (FormularioAberto(TipoModulo.FuncionariosCadastro)) return;

                var form = ObterNovoForm<CadastrarView>(TipoModulo.FuncionariosCadastro, ParentForm.Text + " - Cadastro");
                form.Controle.Carregar();
                // The result list is rebuilt whenever the registration form closes, whether or not
                // anything was saved.
                form.FormClosed += (o, args) => Listar();
                form.Show(ParentForm);
            }

            /// <summary>
            /// Permite abrir o formulário de edição(alteração).
            /// </summary>
            /// <param name="sender">Sender.</param>
            /// <param name="e">Parâmetros do evento.</param>
            [ExcecaoAspect]
            protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e) {
                var funcionarios = ObterLinhas<FuncionarioModel>(ListaGridView, true);

                // Batch editing opens only when more than one row is selected and the user can
                // change employees. If several rows are selected without that permission, the code
                // falls through and edits only the first one.
                if (funcionarios.Count() > 1 && Permissao.ObterPermissao(TipoModulo.FuncionariosLista).Alterar) {
                    var form = ObterForm<LoteView>(TipoModulo.AutoresLote, "Alterações em Lote");
                    form.Controle.Carregar(funcionarios);

                    // The list is refreshed only when the batch dialog returns OK.
                    if (form.ShowDialog(ParentForm) == DialogResult.OK) Listar();
                    return;
                }

                // With no selected row, the button does nothing.
                if (!funcionarios.Any()) return;

                var funcionario = funcionarios.First();
                Alterar(funcionario);
            }

            [ExcecaoAspect]
            private void Alterar(FuncionarioModel funcionario) {
                // If a registration form is already open for this same employee, no second form is
                // created.
                if (FormularioAberto(TipoModulo.FuncionariosCadastro, funcionario)) return;

                var form = ObterForm<CadastrarView>(TipoModulo.FuncionariosCadastro, ParentForm.Text + " - Cadastro", funcionario);
                form.Controle.Carregar(funcionario);
                form.FormClosed += (o, args) => Listar();
                form.Show(ParentForm);
            }

            /// <summary>
            /// Exclui uma entidade.
            /// </summary>
            /// <param name="sender">Sender.</param>
            /// <param name="e">Parâmetros do evento.</param>
            private void AcoesExcluirToolButtonClick(object sender, EventArgs e) {
                // The list is refreshed only when ExcluirEntidades reports that it deleted
                // something.
                if (ExcluirEntidades<FuncionarioModel>(ListaGridView)) Listar();
            }

        #endregion

        #region Métodos Protegidos

            /// <summary>
            /// Lista os documentos preenchendo o formulário.
            /// </summary>
            [ExcecaoAspect]
            protected virtual void Listar() {
                // The criteria is rebuilt from the current filter values, so changing a filter has
                // no effect until the next search.
                _criterios = Preencher(Session);

                // The copy is taken before the order is added. The criteria given to Paginacao
                // therefore carries the filters without ordering, while _criterios keeps the order
                // by Nome for the page queries.
                var busca = _criterios.Clone() as ICriteria;
                _criterios.AddOrder(Order.Asc("Nome"));

                PaginacaoTotalRegistrosToolLabel.Text = Paginacao(busca, PaginacaoSource).ToString();
            }

            /// <summary>
            /// Preenche o critério com os valores dos campos da pesquisa.
            /// </summary>
            /// <param name="session">Sessão do NHibernate.</param>
            /// <returns>Critério com filtros aplicados.</returns>
            private ICriteria Preencher(ISession session) {
                var criterios = session.CreateCriteria<FuncionarioModel>();
                // Only records whose TipoAutor is Pessoa are listed.
                criterios.Add(Restrictions.Eq("TipoAutor", TipoAutor.Funcionario));

                // Index 1 ("Publicadas") matches Publicar = true, index 2 ("Não publicadas")
                // matches false, and index 0 adds no restriction. Reordering the combo items would
                // change this mapping.
                if (PublicadoComboBox.SelectedIndex > 0) criterios.Add(Restrictions.Eq("Publicar", PublicadoComboBox.SelectedIndex == 1));

                var orgaoInterno = OrgaoListaSource.Current as AutorModel;

                // The same index rule applies here: 1 is Ativo = true, 2 is Ativo = false, and 0
                // adds no restriction.
                if (AtivoComboBox.SelectedIndex > 0) criterios.Add(Restrictions.Eq("Ativo", AtivoComboBox.SelectedIndex == 1));

                if (orgaoInterno != null && orgaoInterno.Id > 0L) criterios.Add(Restrictions.Eq("OrgaoInterno", orgaoInterno));

                // An empty or whitespace-only name adds no name restriction. Otherwise the text
                // goes to RestrictionsEx.AdvancedLike on Nome.
                if (!NomeTextBox.IsNullOrEmptyOrWhiteSpace()) criterios.Add(RestrictionsEx.AdvancedLike("Nome", NomeTextBox.Text));

                if (!ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace()) criterios.Add(RestrictionsEx.AdvancedLike("Observacoes", ObservacoesTextBox.Text));

                return criterios;
            }

            /// <summary>
            /// Modifica os resultados exibidos.
            /// </summary>
            /// <param name="sender">Sender.</param>
            /// <param name="e">Parâmetros do evento.</param>
            private void PesquisarButtonClick(object sender, EventArgs e) {
                Listar();
            }

            /// <summary>
            /// Exibe os registros na tela.
            /// </summary>
            private void Paginar() {
                // The current item of PaginacaoSource is used directly as the row offset. It must
                // be an int, or the cast throws.
                int posicaoPaginacao = (int) PaginacaoSource.Current;

                // For example, with an offset of 40 and PaginacaoRegistros of 20, the query skips
                // 40 rows and returns rows 41 to 60 in Nome order.
                _criterios.SetFirstResult(posicaoPaginacao).SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);

                // The page is turned into a list of view models, which replaces the grid's data
                // source. This raises FuncionarioViewSourceChanged.
                FuncionarioViewSource.DataSource = _criterios.List<FuncionarioModel>().Select(s => new FuncionarioViewModel(s)).ToList();
            }

            /// <summary>
            /// Método chamado na primeira mudança de paginação.
            /// </summary>
            /// <param name="sender">Sender.</param>
            /// <param name="e">Parâmetros do evento.</param>
            private void PaginacaoSourceChangedInit(object sender, EventArgs e) {
                // Loads the first page, then swaps handlers. Later data source changes come from
                // new searches, and position changes come from the navigator buttons or the
                // position box; both lead to Paginar.
                Paginar();
                PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
                PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
                PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
            }

            /// <summary>
            /// Método chamado quando ocorrer mudança na paginação dos dados na gridview.
            /// </summary>
            /// <param name="sender">Sender.</param>
            /// <param name="e">Parâmetros do evento.</param>
            private void PaginacaoSourceChanged(object sender, EventArgs e) {
                // LimparButtonClick sets the data source to null. Skipping here avoids casting a
                // missing current item to int.
                if (((BindingSource) sender).DataSource == null) return;
                // Mono raises PositionChanged while a new list has no position yet (-1).
                if (PaginacaoSource.Position < 0) return;
                Paginar();
            }

            /// <summary>
            /// Permite a limpeza dos filtros da tela; traz a lista a condição inicial.
            /// </summary>
            /// <param name="sender">Sender.</param>
            /// <param name="e">Parâmetros do evento.</param>
            private void LimparButtonClick(object sender, EventArgs e) {
                // Clearing resets every filter control but does not run a new search. The grid
                // stays empty until the next search.
                PublicadoComboBox.SelectedIndex = 0;
                AtivoComboBox.SelectedIndex = 0;
                NomeTextBox.Clear();
                OrgaoListaSource.MoveFirst();
                ObservacoesTextBox.Clear();

                // When the data source is set to null, PaginacaoSourceChanged returns early, so no
                // page query runs.
                PaginacaoSource.DataSource = null;
                PaginacaoTotalRegistrosToolLabel.Text = "0";
                FuncionarioViewSource.Clear();
            }

            /// <summary>
            /// Abre o cadastro no evento DoubleClick.
            /// </summary>
            /// <param name="sender">Sender.</param>
            /// <param name="e">Parâmetros do evento.</param>
            private void ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e) {
                // A double click opens the first selected row, not necessarily the row that was
                // clicked. If nothing is selected, nothing happens.
                var funcionario = ObterLinhas<FuncionarioModel>(ListaGridView, true).FirstOrDefault();

                if (funcionario == null) return;
                Alterar(funcionario);
            }

            /// <summary>
            /// Lista os documentos filtrados na tela a partir do relatório.
            /// </summary>
            /// <param name="relatorio">Relatório a ser preenchido.</param>
            /// <param name="session">Sessão do NHibernate.</param>
            /// <param name="funcionarios">Funcionários listados na tela.</param>
            private static void Relacao(ReportClass relatorio, ISession session, IList<FuncionarioModel> funcionarios) {
                // Report data is built only from the list passed in, which is the grid's selected
                // rows, and not from a new query.
                relatorio.SetDataSource(FuncionarioTransfer.Listar(funcionarios));
                relatorio.SummaryInfo.ReportTitle = "Relatório de Funcionários";
            }

            /// <summary>
            /// Each report action uses only the selected rows and does nothing when none are
            /// selected. The actions differ only in the report class they pass to GerarRelatorio.
            /// </summary>
            private void RelacaoTabuladaNomeEnderecosTelefonesClick(object sender, EventArgs e) {
                var funcionarios = ObterLinhas<FuncionarioModel>(ListaGridView, true);
                if (funcionarios.None()) return;

                GerarRelatorio<FuncionarioTabuladoNomeEnderecosTelefonesReport, List<FuncionarioModel>>(Relacao, funcionarios);
            }

            private void RelacaoTabuladaNomeEnderecosTelefonesEmailClick(object sender, EventArgs e) {
                var funcionarios = ObterLinhas<FuncionarioModel>(ListaGridView, true);
                if (funcionarios.None()) return;

                GerarRelatorio<FuncionarioTabuladoNomeEnderecosTelefonesEmailReport, List<FuncionarioModel>>(Relacao, funcionarios);
            }

            private void RelacaoTabuladaTelefonesEmailClick(object sender, EventArgs e) {
                var funcionarios = ObterLinhas<FuncionarioModel>(ListaGridView, true);
                if (funcionarios.None()) return;

                GerarRelatorio<FuncionarioTabuladoNomeTelefonesEmailReport, List<FuncionarioModel>>(Relacao, funcionarios);
            }

            private void RelacaoTabuladaEmailDataNascimentoClick(object sender, EventArgs e) {
                var funcionarios = ObterLinhas<FuncionarioModel>(ListaGridView, true);
                if (funcionarios.None()) return;

                GerarRelatorio<FuncionarioTabuladoNomeEmailDataNascReport, List<FuncionarioModel>>(Relacao, funcionarios);
            }

            private void AcoesRelacaoDetalhadaMenuItemClick(object sender, EventArgs e) {
                var funcionarios = ObterLinhas<FuncionarioModel>(ListaGridView, true);
                if (funcionarios.None()) return;

                GerarRelatorio<FuncionarioRelacaoDetalhadaReport, List<FuncionarioModel>>(Relacao, funcionarios);
            }

            /// <summary>
            /// Clicking the main part of the split button produces the same detailed report as its
            /// "Relação Detalhada" menu item.
            /// </summary>
            private void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e) {
                var funcionarios = ObterLinhas<FuncionarioModel>(ListaGridView, true);
                if (funcionarios.None()) return;

                GerarRelatorio<FuncionarioRelacaoDetalhadaReport, List<FuncionarioModel>>(Relacao, funcionarios);
            }

            [ExcecaoAspect]
            private void AcoesCertificadosToolStripButton2Click(object sender, EventArgs e) {
                var funcionarios = ObterLinhas<FuncionarioModel>(ListaGridView, true);
                if (funcionarios.None()) return;
                // When several rows are selected, certificates open only for the first one.
                var funcionario = funcionarios.First();

                // One certificate window is allowed per employee. If one is already open, the
                // method stops.
                if (FormularioAberto(TipoModulo.FuncionariosCertificados, funcionario)) return;
                var form = ObterNovoForm<ArquivosView>(TipoModulo.FuncionariosCertificados, funcionario.Descricao + " - Certificados", funcionario);
                // The second argument passed to Carregar is always null here.
                form.Controle.Carregar(funcionario, null);
                form.Show(ParentForm);
            }

            [ExcecaoAspect]
            private void FuncionarioViewSourceChanged(object sender, EventArgs e) {
                // Mono raises PositionChanged while a new list has no position yet (-1).
                if (FuncionarioViewSource.Position < 0) return;
                var funcionario = FuncionarioViewSource.Current as FuncionarioViewModel;

                // The icon stays unchanged when there is no current row, for example when the view
                // source has been cleared.
                if (funcionario == null) return;
                // The seal icon switches to its alternate image when the current employee has at
                // least one file of type Certificado. This is checked again on every data or
                // position change of the view source.
                AcoesCertificadosToolStripButton2.Image = funcionario.Dados.Arquivos.Any(a => a.TipoArquivo == TipoArquivoAutor.Certificado) ? Resources.IconeSelo2 : Resources.IconeSelo;
            }

        #endregion

        #region Componentes

            /// <summary>
            /// Container for the components created with it: the navigator, the binding sources and
            /// the tooltip. Dispose releases them.
            /// </summary>
            private IContainer components;
            private FlowLayoutPanel PesquisaFlowPanel;
            private Panel AtivoPanel;
            private ComboBox AtivoComboBox;
            private Label AtivoLabel;
            private Panel NomePanel;
            private Label NomeLabel;
            private TextBoxEx NomeTextBox;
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
            private Panel ObservacoesPanel;
            private Label PesquisaObservacoesLabel;
            private TextBoxEx ObservacoesTextBox;
            private FonteDados FuncionarioViewSource;
            private BindingSource OrgaoListaSource;
            private BindingSource PaginacaoSource;
            private Panel OrgaoPanel;
            private ComboBox OrgaoComboBox;
            private Label OrgaoLabel;
            private DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn;
            private DataGridViewCheckBoxColumn ativoDataGridViewCheckBoxColumn;
            private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
            private DataGridViewTextBoxColumn orgaoInternoDataGridViewTextBoxColumn;
            private Panel PublicadoPanel;
            private ComboBox PublicadoComboBox;
            private Label PublicadoLabel;
            protected Panel BotoesPanel;
            protected Button LimparButton;
            protected Button PesquisarButton;
            private ToolTip ButtonToolTip;
            private ToolStripSplitButton AcoesRelatoriosToolSplitButton;
            private ToolStripMenuItem AcoesRelacaoTabuladaMenuItem;
            private ToolStripMenuItem RelacaoTabuladaNomeEnderecosTelefones;
            private ToolStripMenuItem RelacaoTabuladaNomeEnderecosTelefonesEmail;
            private ToolStripMenuItem RelacaoTabuladaTelefonesEmail;
            private ToolStripMenuItem RelacaoTabuladaEmailDataNascimento;
            private ToolStripMenuItem AcoesRelacaoDetalhadaMenuItem;
            private ToolStripSeparator toolStripSeparator1;
            private ToolStripButton AcoesCertificadosToolStripButton2;

            /// <summary>
            /// Libera os recursos utilizados.
            /// </summary>
            /// <param name="disposing">Indica se os recursos gerenciados devem ser liberados.</param>
            protected override void Dispose(bool disposing) {
                // Managed components are released only on explicit disposal and only if the
                // container was created.
                if (disposing && (components != null)) {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Builds the screen's layout. The grid has AutoGenerateColumns off and shows four
            /// columns bound by name to FuncionarioViewModel properties, and the department column
            /// is read-only. The navigator moves through PaginacaoSource with its add and delete
            /// items removed. The combo item lists here fix the indexes that Preencher interprets,
            /// and Observações is part of the search panel.
            /// </summary>
            private void InitializeComponent() {
                this.components = new Container();
                var resources = new ComponentResourceManager(typeof(ListarView));
                this.ListaPanel = new Panel();
                this.ListaGridView = new DataGridView();
                this.publicarDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
                this.ativoDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
                this.nomeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
                this.orgaoInternoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
                this.FuncionarioViewSource = new FonteDados();
                this.PaginacaoTool = new BindingNavigator(this.components);
                this.PaginacaoSource = new BindingSource(this.components);
                this.PaginacaoTotalPaginasToolLabel = new ToolStripLabel();
                this.PaginacaoPrimeiraPaginaToolButton = new ToolStripButton();
                this.PaginacaoPaginaAnteriorToolButton = new ToolStripButton();
                this.PaginacaoSeparador1ToolItem = new ToolStripSeparator();
                this.PaginacaoPaginaAtualToolTextBox = new ToolStripTextBox();
                this.PaginacaoSeparador2ToolItem = new ToolStripSeparator();
                this.PaginacaoProximaPaginaToolButton = new ToolStripButton();
                this.PaginacaoUltimaPaginaToolButton = new ToolStripButton();
                this.PaginacaoSeparador3ToolItem = new ToolStripSeparator();
                this.PaginacaoTotalRegistrosToolLabel = new ToolStripLabel();
                this.PaginacaoTotalRegistrosTextoToolLabel = new ToolStripLabel();
                this.AcoesTool = new ToolStrip();
                this.AcoesIncluirToolButton = new ToolStripButton();
                this.AcoesAlterarToolButton = new ToolStripButton();
                this.AcoesExcluirToolButton = new ToolStripButton();
                this.AcoesRelatoriosToolSplitButton = new ToolStripSplitButton();
                this.AcoesRelacaoDetalhadaMenuItem = new ToolStripMenuItem();
                this.AcoesRelacaoTabuladaMenuItem = new ToolStripMenuItem();
                this.RelacaoTabuladaNomeEnderecosTelefones = new ToolStripMenuItem();
                this.RelacaoTabuladaNomeEnderecosTelefonesEmail = new ToolStripMenuItem();
                this.RelacaoTabuladaTelefonesEmail = new ToolStripMenuItem();
                this.RelacaoTabuladaEmailDataNascimento = new ToolStripMenuItem();
                this.toolStripSeparator1 = new ToolStripSeparator();
                this.AcoesCertificadosToolStripButton2 = new ToolStripButton();
                this.PesquisaFlowPanel = new FlowLayoutPanel();
                this.PublicadoPanel = new Panel();
                this.PublicadoComboBox = new ComboBox();
                this.PublicadoLabel = new Label();
                this.AtivoPanel = new Panel();
                this.AtivoComboBox = new ComboBox();
                this.AtivoLabel = new Label();
                this.NomePanel = new Panel();
                this.NomeLabel = new Label();
                this.NomeTextBox = new TextBoxEx();
                this.OrgaoPanel = new Panel();
                this.OrgaoComboBox = new ComboBox();
                this.OrgaoListaSource = new BindingSource(this.components);
                this.OrgaoLabel = new Label();
                this.ObservacoesPanel = new Panel();
                this.PesquisaObservacoesLabel = new Label();
                this.ObservacoesTextBox = new TextBoxEx();
                this.BotoesPanel = new Panel();
                this.LimparButton = new Button();
                this.PesquisarButton = new Button();
                this.ButtonToolTip = new ToolTip(this.components);
                this.ListaPanel.SuspendLayout();
                ((ISupportInitialize) (this.ListaGridView)).BeginInit();
                ((ISupportInitialize) (this.FuncionarioViewSource)).BeginInit();
                ((ISupportInitialize) (this.PaginacaoTool)).BeginInit();
                this.PaginacaoTool.SuspendLayout();
                ((ISupportInitialize) (this.PaginacaoSource)).BeginInit();
                this.AcoesTool.SuspendLayout();
                this.PesquisaFlowPanel.SuspendLayout();
                this.PublicadoPanel.SuspendLayout();
                this.AtivoPanel.SuspendLayout();
                this.NomePanel.SuspendLayout();
                this.OrgaoPanel.SuspendLayout();
                ((ISupportInitialize) (this.OrgaoListaSource)).BeginInit();
                this.ObservacoesPanel.SuspendLayout();
                this.BotoesPanel.SuspendLayout();
                this.SuspendLayout();
                // 
                // ListaPanel
                // 
                this.ListaPanel.AutoSize = true;
                this.ListaPanel.Controls.Add(this.ListaGridView);
                this.ListaPanel.Controls.Add(this.PaginacaoTool);
                this.ListaPanel.Controls.Add(this.AcoesTool);
                this.ListaPanel.Dock = DockStyle.Fill;
                this.ListaPanel.Location = new Point(0, 80);
                this.ListaPanel.Name = "ListaPanel";
                this.ListaPanel.Size = new Size(868, 464);
                this.ListaPanel.TabIndex = 2;
                // 
                // ListaGridView
                // 
                this.ListaGridView.AccessibleDescription = "Resultados da pesquisa";
                this.ListaGridView.AccessibleName = "Tabela";
                this.ListaGridView.AccessibleRole = AccessibleRole.None;
                this.ListaGridView.AutoGenerateColumns = false;
                this.ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.ListaGridView.Columns.AddRange(new DataGridViewColumn[] {
                    this.publicarDataGridViewCheckBoxColumn,
                    this.ativoDataGridViewCheckBoxColumn,
                    this.nomeDataGridViewTextBoxColumn,
                    this.orgaoInternoDataGridViewTextBoxColumn});
                this.ListaGridView.DataSource = this.FuncionarioViewSource;
                this.ListaGridView.Dock = DockStyle.Fill;
                this.ListaGridView.Location = new Point(0, 0);
                this.ListaGridView.Name = "ListaGridView";
                this.ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
                this.ListaGridView.Size = new Size(819, 439);
                this.ListaGridView.TabIndex = 2;
                this.ListaGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.ListaGridViewCellDoubleClick);
                // 
                // publicarDataGridViewCheckBoxColumn
                // 
                this.publicarDataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.publicarDataGridViewCheckBoxColumn.DataPropertyName = "Publicar";
                this.publicarDataGridViewCheckBoxColumn.HeaderText = "Publicar";
                this.publicarDataGridViewCheckBoxColumn.Name = "publicarDataGridViewCheckBoxColumn";
                this.publicarDataGridViewCheckBoxColumn.Width = 51;
                // 
                // ativoDataGridViewCheckBoxColumn
                // 
                this.ativoDataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.ativoDataGridViewCheckBoxColumn.DataPropertyName = "Ativo";
                this.ativoDataGridViewCheckBoxColumn.HeaderText = "Ativo";
                this.ativoDataGridViewCheckBoxColumn.Name = "ativoDataGridViewCheckBoxColumn";
                this.ativoDataGridViewCheckBoxColumn.Width = 37;
                // 
                // nomeDataGridViewTextBoxColumn
                // 
                this.nomeDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
                this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
                this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
                // 
                // orgaoInternoDataGridViewTextBoxColumn
                // 
                this.orgaoInternoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.orgaoInternoDataGridViewTextBoxColumn.DataPropertyName = "OrgaoInterno";
                this.orgaoInternoDataGridViewTextBoxColumn.HeaderText = "Orgão Interno";
                this.orgaoInternoDataGridViewTextBoxColumn.Name = "orgaoInternoDataGridViewTextBoxColumn";
                this.orgaoInternoDataGridViewTextBoxColumn.ReadOnly = true;
                this.orgaoInternoDataGridViewTextBoxColumn.Width = 97;
                // 
                // FuncionarioViewSource
                // 
                this.FuncionarioViewSource.DataSource = typeof(FuncionarioViewModel);
                this.FuncionarioViewSource.DataSourceChanged += new EventHandler(this.FuncionarioViewSourceChanged);
                this.FuncionarioViewSource.PositionChanged += new EventHandler(this.FuncionarioViewSourceChanged);
                // 
                // PaginacaoTool
                // 
                this.PaginacaoTool.AddNewItem = null;
                this.PaginacaoTool.BindingSource = this.PaginacaoSource;
                this.PaginacaoTool.CountItem = this.PaginacaoTotalPaginasToolLabel;
                this.PaginacaoTool.DeleteItem = null;
                this.PaginacaoTool.Dock = DockStyle.Bottom;
                this.PaginacaoTool.GripStyle = ToolStripGripStyle.Hidden;
                this.PaginacaoTool.Items.AddRange(new ToolStripItem[] {
                    this.PaginacaoPrimeiraPaginaToolButton,
                    this.PaginacaoPaginaAnteriorToolButton,
                    this.PaginacaoSeparador1ToolItem,
                    this.PaginacaoPaginaAtualToolTextBox,
                    this.PaginacaoTotalPaginasToolLabel,
                    this.PaginacaoSeparador2ToolItem,
                    this.PaginacaoProximaPaginaToolButton,
                    this.PaginacaoUltimaPaginaToolButton,
                    this.PaginacaoSeparador3ToolItem,
                    this.PaginacaoTotalRegistrosToolLabel,
                    this.PaginacaoTotalRegistrosTextoToolLabel});
                this.PaginacaoTool.Location = new Point(0, 439);
                this.PaginacaoTool.MoveFirstItem = this.PaginacaoPrimeiraPaginaToolButton;
                this.PaginacaoTool.MoveLastItem = this.PaginacaoUltimaPaginaToolButton;
                this.PaginacaoTool.MoveNextItem = this.PaginacaoProximaPaginaToolButton;
                this.PaginacaoTool.MovePreviousItem = this.PaginacaoPaginaAnteriorToolButton;
                this.PaginacaoTool.Name = "PaginacaoTool";
                this.PaginacaoTool.PositionItem = this.PaginacaoPaginaAtualToolTextBox;
                this.PaginacaoTool.ShowItemToolTips = false;
                this.PaginacaoTool.Size = new Size(819, 25);
                this.PaginacaoTool.TabIndex = 3;
                this.PaginacaoTool.TabStop = true;
                this.PaginacaoTool.Text = "PaginacaoTool";
                // 
                // PaginacaoSource
                // 
                this.PaginacaoSource.AllowNew = false;
                // 
                // PaginacaoTotalPaginasToolLabel
                // 
                this.PaginacaoTotalPaginasToolLabel.Name = "PaginacaoTotalPaginasToolLabel";
                this.PaginacaoTotalPaginasToolLabel.Size = new Size(37, 22);
                this.PaginacaoTotalPaginasToolLabel.Text = "de {0}";
                this.PaginacaoTotalPaginasToolLabel.ToolTipText = "Número total de itens";
                // 
                // PaginacaoPrimeiraPaginaToolButton
                // 
                this.PaginacaoPrimeiraPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
                this.PaginacaoPrimeiraPaginaToolButton.Image = ((Image) (resources.GetObject("PaginacaoPrimeiraPaginaToolButton.Image")));
                this.PaginacaoPrimeiraPaginaToolButton.Name = "PaginacaoPrimeiraPaginaToolButton";
                this.PaginacaoPrimeiraPaginaToolButton.RightToLeftAutoMirrorImage = true;
                this.PaginacaoPrimeiraPaginaToolButton.Size = new Size(23, 22);
                this.PaginacaoPrimeiraPaginaToolButton.Text = "Mover primeiro";
                // 
                // PaginacaoPaginaAnteriorToolButton
                // 
                this.PaginacaoPaginaAnteriorToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
                this.PaginacaoPaginaAnteriorToolButton.Image = ((Image) (resources.GetObject("PaginacaoPaginaAnteriorToolButton.Image")));
                this.PaginacaoPaginaAnteriorToolButton.Name = "PaginacaoPaginaAnteriorToolButton";
                this.PaginacaoPaginaAnteriorToolButton.RightToLeftAutoMirrorImage = true;
                this.PaginacaoPaginaAnteriorToolButton.Size = new Size(23, 22);
                this.PaginacaoPaginaAnteriorToolButton.Text = "Mover anterior";
                // 
                // PaginacaoSeparador1ToolItem
                // 
                this.PaginacaoSeparador1ToolItem.Name = "PaginacaoSeparador1ToolItem";
                this.PaginacaoSeparador1ToolItem.Size = new Size(6, 25);
                // 
                // PaginacaoPaginaAtualToolTextBox
                // 
                this.PaginacaoPaginaAtualToolTextBox.AccessibleName = "Posição";
                this.PaginacaoPaginaAtualToolTextBox.AutoSize = false;
                this.PaginacaoPaginaAtualToolTextBox.Font = new Font("Segoe UI", 9F);
                this.PaginacaoPaginaAtualToolTextBox.Name = "PaginacaoPaginaAtualToolTextBox";
                this.PaginacaoPaginaAtualToolTextBox.Size = new Size(50, 23);
                this.PaginacaoPaginaAtualToolTextBox.Text = "0";
                this.PaginacaoPaginaAtualToolTextBox.ToolTipText = "Posição atual";
                // 
                // PaginacaoSeparador2ToolItem
                // 
                this.PaginacaoSeparador2ToolItem.Name = "PaginacaoSeparador2ToolItem";
                this.PaginacaoSeparador2ToolItem.Size = new Size(6, 25);
                // 
                // PaginacaoProximaPaginaToolButton
                // 
                this.PaginacaoProximaPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
                this.PaginacaoProximaPaginaToolButton.Image = ((Image) (resources.GetObject("PaginacaoProximaPaginaToolButton.Image")));
                this.PaginacaoProximaPaginaToolButton.Name = "PaginacaoProximaPaginaToolButton";
                this.PaginacaoProximaPaginaToolButton.RightToLeftAutoMirrorImage = true;
                this.PaginacaoProximaPaginaToolButton.Size = new Size(23, 22);
                this.PaginacaoProximaPaginaToolButton.Text = "Mover próximo";
                // 
                // PaginacaoUltimaPaginaToolButton
                // 
                this.PaginacaoUltimaPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
                this.PaginacaoUltimaPaginaToolButton.Image = ((Image) (resources.GetObject("PaginacaoUltimaPaginaToolButton.Image")));
                this.PaginacaoUltimaPaginaToolButton.Name = "PaginacaoUltimaPaginaToolButton";
                this.PaginacaoUltimaPaginaToolButton.RightToLeftAutoMirrorImage = true;
                this.PaginacaoUltimaPaginaToolButton.Size = new Size(23, 22);
                this.PaginacaoUltimaPaginaToolButton.Text = "Mover último";
                // 
                // PaginacaoSeparador3ToolItem
                // 
                this.PaginacaoSeparador3ToolItem.Name = "PaginacaoSeparador3ToolItem";
                this.PaginacaoSeparador3ToolItem.Size = new Size(6, 25);
                // 
                // PaginacaoTotalRegistrosToolLabel
                // 
                this.PaginacaoTotalRegistrosToolLabel.Name = "PaginacaoTotalRegistrosToolLabel";
                this.PaginacaoTotalRegistrosToolLabel.Size = new Size(13, 22);
                this.PaginacaoTotalRegistrosToolLabel.Text = "0";
                // 
                // PaginacaoTotalRegistrosTextoToolLabel
                // 
                this.PaginacaoTotalRegistrosTextoToolLabel.Name = "PaginacaoTotalRegistrosTextoToolLabel";
                this.PaginacaoTotalRegistrosTextoToolLabel.Size = new Size(60, 22);
                this.PaginacaoTotalRegistrosTextoToolLabel.Text = "registro(s)";
                // 
                // AcoesTool
                // 
                this.AcoesTool.Dock = DockStyle.Right;
                this.AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
                this.AcoesTool.ImageScalingSize = new Size(32, 32);
                this.AcoesTool.Items.AddRange(new ToolStripItem[] {
                    this.AcoesIncluirToolButton,
                    this.AcoesAlterarToolButton,
                    this.AcoesExcluirToolButton,
                    this.AcoesRelatoriosToolSplitButton,
                    this.toolStripSeparator1,
                    this.AcoesCertificadosToolStripButton2});
                this.AcoesTool.Location = new Point(819, 0);
                this.AcoesTool.Name = "AcoesTool";
                this.AcoesTool.Size = new Size(49, 464);
                this.AcoesTool.TabIndex = 1;
                this.AcoesTool.TabStop = true;
                this.AcoesTool.Text = "toolStrip1";
                // 
                // AcoesIncluirToolButton
                // 
                this.AcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
                this.AcoesIncluirToolButton.Image = Resources.IconeIncluir;
                this.AcoesIncluirToolButton.ImageAlign = ContentAlignment.MiddleLeft;
                this.AcoesIncluirToolButton.ImageTransparentColor = Color.Magenta;
                this.AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
                this.AcoesIncluirToolButton.Size = new Size(46, 36);
                this.AcoesIncluirToolButton.Text = "Incluir";
                this.AcoesIncluirToolButton.Click += new EventHandler(this.AcoesIncluirToolButtonClick);
                // 
                // AcoesAlterarToolButton
                // 
                this.AcoesAlterarToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
                this.AcoesAlterarToolButton.Image = Resources.IconeAlterar;
                this.AcoesAlterarToolButton.ImageAlign = ContentAlignment.MiddleLeft;
                this.AcoesAlterarToolButton.ImageTransparentColor = Color.Magenta;
                this.AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
                this.AcoesAlterarToolButton.Size = new Size(46, 36);
                this.AcoesAlterarToolButton.Text = "Alterar";
                this.AcoesAlterarToolButton.Click += new EventHandler(this.AcoesAlterarToolButtonClick);
                // 
                // AcoesExcluirToolButton
                // 
                this.AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
                this.AcoesExcluirToolButton.Image = Resources.IconeExcluir;
                this.AcoesExcluirToolButton.ImageAlign = ContentAlignment.MiddleLeft;
                this.AcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
                this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
                this.AcoesExcluirToolButton.Size = new Size(46, 36);
                this.AcoesExcluirToolButton.Text = "Excluir";
                this.AcoesExcluirToolButton.Click += new EventHandler(this.AcoesExcluirToolButtonClick);
                // 
                // AcoesRelatoriosToolSplitButton
                // 
                this.AcoesRelatoriosToolSplitButton.AccessibleRole = AccessibleRole.SplitButton;
                this.AcoesRelatoriosToolSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
                this.AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new ToolStripItem[] {
                    this.AcoesRelacaoDetalhadaMenuItem,
                    this.AcoesRelacaoTabuladaMenuItem});
                this.AcoesRelatoriosToolSplitButton.Image = Resources.IconeRelatorio;
                this.AcoesRelatoriosToolSplitButton.ImageTransparentColor = Color.Magenta;
                this.AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
                this.AcoesRelatoriosToolSplitButton.Size = new Size(46, 36);
                this.AcoesRelatoriosToolSplitButton.Text = "Relatórios";
                this.AcoesRelatoriosToolSplitButton.ToolTipText = "Relatório";
                this.AcoesRelatoriosToolSplitButton.ButtonClick += new EventHandler(this.AcoesRelatoriosToolSplitButtonClick);
                // 
                // AcoesRelacaoDetalhadaMenuItem
                // 
                this.AcoesRelacaoDetalhadaMenuItem.Name = "AcoesRelacaoDetalhadaMenuItem";
                this.AcoesRelacaoDetalhadaMenuItem.Size = new Size(171, 22);
                this.AcoesRelacaoDetalhadaMenuItem.Text = "Relação &Detalhada";
                this.AcoesRelacaoDetalhadaMenuItem.Click += new EventHandler(this.AcoesRelacaoDetalhadaMenuItemClick);
                // 
                // AcoesRelacaoTabuladaMenuItem
                // 
                this.AcoesRelacaoTabuladaMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                    this.RelacaoTabuladaNomeEnderecosTelefones,
                    this.RelacaoTabuladaNomeEnderecosTelefonesEmail,
                    this.RelacaoTabuladaTelefonesEmail,
                    this.RelacaoTabuladaEmailDataNascimento});
                this.AcoesRelacaoTabuladaMenuItem.Name = "AcoesRelacaoTabuladaMenuItem";
                this.AcoesRelacaoTabuladaMenuItem.Size = new Size(171, 22);
                this.AcoesRelacaoTabuladaMenuItem.Text = "Relação Tabulada";
                // 
                // RelacaoTabuladaNomeEnderecosTelefones
                // 
                this.RelacaoTabuladaNomeEnderecosTelefones.Name = "RelacaoTabuladaNomeEnderecosTelefones";
                this.RelacaoTabuladaNomeEnderecosTelefones.Size = new Size(268, 22);
                this.RelacaoTabuladaNomeEnderecosTelefones.Text = "Nome, Endereços e Telefones";
                this.RelacaoTabuladaNomeEnderecosTelefones.Click += new EventHandler(this.RelacaoTabuladaNomeEnderecosTelefonesClick);
                // 
                // RelacaoTabuladaNomeEnderecosTelefonesEmail
                // 
                this.RelacaoTabuladaNomeEnderecosTelefonesEmail.Name = "RelacaoTabuladaNomeEnderecosTelefonesEmail";
                this.RelacaoTabuladaNomeEnderecosTelefonesEmail.Size = new Size(268, 22);
                this.RelacaoTabuladaNomeEnderecosTelefonesEmail.Text = "Nome, Endereços, Telefones e E-mail";
                this.RelacaoTabuladaNomeEnderecosTelefonesEmail.Click += new EventHandler(this.RelacaoTabuladaNomeEnderecosTelefonesEmailClick);
                // 
                // RelacaoTabuladaTelefonesEmail
                // 
                this.RelacaoTabuladaTelefonesEmail.Name = "RelacaoTabuladaTelefonesEmail";
                this.RelacaoTabuladaTelefonesEmail.Size = new Size(268, 22);
                this.RelacaoTabuladaTelefonesEmail.Text = "Nome, Telefones e E-mail";
                this.RelacaoTabuladaTelefonesEmail.Click += new EventHandler(this.RelacaoTabuladaTelefonesEmailClick);
                // 
                // RelacaoTabuladaEmailDataNascimento
                // 
                this.RelacaoTabuladaEmailDataNascimento.Name = "RelacaoTabuladaEmailDataNascimento";
                this.RelacaoTabuladaEmailDataNascimento.Size = new Size(268, 22);
                this.RelacaoTabuladaEmailDataNascimento.Text = "Nome, E-mail e Data de Nascimento";
                this.RelacaoTabuladaEmailDataNascimento.Click += new EventHandler(this.RelacaoTabuladaEmailDataNascimentoClick);
                // 
                // toolStripSeparator1
                // 
                this.toolStripSeparator1.Name = "toolStripSeparator1";
                this.toolStripSeparator1.Size = new Size(46, 6);
                // 
                // AcoesCertificadosToolStripButton2
                // 
                this.AcoesCertificadosToolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
                this.AcoesCertificadosToolStripButton2.Image = Resources.IconeSelo;
                this.AcoesCertificadosToolStripButton2.ImageAlign = ContentAlignment.MiddleLeft;
                this.AcoesCertificadosToolStripButton2.ImageTransparentColor = Color.Magenta;
                this.AcoesCertificadosToolStripButton2.Name = "AcoesCertificadosToolStripButton2";
                this.AcoesCertificadosToolStripButton2.Size = new Size(46, 36);
                this.AcoesCertificadosToolStripButton2.Text = "Certificados";
                this.AcoesCertificadosToolStripButton2.Click += new EventHandler(this.AcoesCertificadosToolStripButton2Click);
                // 
                // PesquisaFlowPanel
                // 
                this.PesquisaFlowPanel.AutoSize = true;
                this.PesquisaFlowPanel.Controls.Add(this.PublicadoPanel);
                this.PesquisaFlowPanel.Controls.Add(this.AtivoPanel);
                this.PesquisaFlowPanel.Controls.Add(this.NomePanel);
                this.PesquisaFlowPanel.Controls.Add(this.OrgaoPanel);
                this.PesquisaFlowPanel.Controls.Add(this.ObservacoesPanel);
                this.PesquisaFlowPanel.Controls.Add(this.BotoesPanel);
                this.PesquisaFlowPanel.Dock = DockStyle.Top;
                this.PesquisaFlowPanel.Location = new Point(0, 0);
                this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
                this.PesquisaFlowPanel.Size = new Size(868, 80);
                this.PesquisaFlowPanel.TabIndex = 0;
                // 
                // PublicadoPanel
                // 
                this.PublicadoPanel.AutoSize = true;
                this.PublicadoPanel.Controls.Add(this.PublicadoComboBox);
                this.PublicadoPanel.Controls.Add(this.PublicadoLabel);
                this.PublicadoPanel.Location = new Point(0, 0);
                this.PublicadoPanel.Margin = new Padding(0);
                this.PublicadoPanel.Name = "PublicadoPanel";
                this.PublicadoPanel.Size = new Size(136, 39);
                this.PublicadoPanel.TabIndex = 0;
                // 
                // PublicadoComboBox
                // 
                this.PublicadoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                this.PublicadoComboBox.FormattingEnabled = true;
                this.PublicadoComboBox.Items.AddRange(new object[] {
                    "Todas",
                    "Publicadas",
                    "Não publicadas"});
                this.PublicadoComboBox.Location = new Point(3, 15);
                this.PublicadoComboBox.Name = "PublicadoComboBox";
                this.PublicadoComboBox.Size = new Size(130, 21);
                this.PublicadoComboBox.TabIndex = 1;
                // 
                // PublicadoLabel
                // 
                this.PublicadoLabel.AutoSize = true;
                this.PublicadoLabel.Location = new Point(0, 0);
                this.PublicadoLabel.Name = "PublicadoLabel";
                this.PublicadoLabel.Size = new Size(54, 13);
                this.PublicadoLabel.TabIndex = 0;
                this.PublicadoLabel.Text = "Publicado";
                // 
                // AtivoPanel
                // 
                this.AtivoPanel.AutoSize = true;
                this.AtivoPanel.Controls.Add(this.AtivoComboBox);
                this.AtivoPanel.Controls.Add(this.AtivoLabel);
                this.AtivoPanel.Location = new Point(136, 0);
                this.AtivoPanel.Margin = new Padding(0);
                this.AtivoPanel.Name = "AtivoPanel";
                this.AtivoPanel.Size = new Size(132, 39);
                this.AtivoPanel.TabIndex = 1;
                // 
                // AtivoComboBox
                // 
                this.AtivoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                this.AtivoComboBox.FormattingEnabled = true;
                this.AtivoComboBox.Items.AddRange(new object[] {
                    "Todos",
                    "Ativados",
                    "Desativados"});
                this.AtivoComboBox.Location = new Point(3, 15);
                this.AtivoComboBox.Name = "AtivoComboBox";
                this.AtivoComboBox.Size = new Size(126, 21);
                this.AtivoComboBox.TabIndex = 1;
                // 
                // AtivoLabel
                // 
                this.AtivoLabel.AutoSize = true;
                this.AtivoLabel.Location = new Point(0, 0);
                this.AtivoLabel.Name = "AtivoLabel";
                this.AtivoLabel.Size = new Size(31, 13);
                this.AtivoLabel.TabIndex = 0;
                this.AtivoLabel.Text = "Ativo";
                // 
                // NomePanel
                // 
                this.NomePanel.AutoSize = true;
                this.NomePanel.Controls.Add(this.NomeLabel);
                this.NomePanel.Controls.Add(this.NomeTextBox);
                this.NomePanel.Location = new Point(268, 0);
                this.NomePanel.Margin = new Padding(0);
                this.NomePanel.Name = "NomePanel";
                this.NomePanel.Size = new Size(347, 40);
                this.NomePanel.TabIndex = 2;
                // 
                // NomeLabel
                // 
                this.NomeLabel.AutoSize = true;
                this.NomeLabel.Location = new Point(0, 3);
                this.NomeLabel.Name = "NomeLabel";
                this.NomeLabel.Size = new Size(35, 13);
                this.NomeLabel.TabIndex = 0;
                this.NomeLabel.Text = "Nome";
                // 
                // NomeTextBox
                // 
                this.NomeTextBox.BaseText = "";
                this.NomeTextBox.Location = new Point(3, 17);
                this.NomeTextBox.MaxLength = 255;
                this.NomeTextBox.Name = "NomeTextBox";
                this.NomeTextBox.Required = false;
                this.NomeTextBox.Size = new Size(341, 20);
                this.NomeTextBox.TabIndex = 1;
                // 
                // OrgaoPanel
                // 
                this.OrgaoPanel.AutoSize = true;
                this.OrgaoPanel.Controls.Add(this.OrgaoComboBox);
                this.OrgaoPanel.Controls.Add(this.OrgaoLabel);
                this.OrgaoPanel.Location = new Point(615, 0);
                this.OrgaoPanel.Margin = new Padding(0);
                this.OrgaoPanel.Name = "OrgaoPanel";
                this.OrgaoPanel.Size = new Size(200, 38);
                this.OrgaoPanel.TabIndex = 3;
                // 
                // OrgaoComboBox
                // 
                this.OrgaoComboBox.DataSource = this.OrgaoListaSource;
                this.OrgaoComboBox.DisplayMember = "Nome";
                this.OrgaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                this.OrgaoComboBox.FormattingEnabled = true;
                this.OrgaoComboBox.Location = new Point(3, 14);
                this.OrgaoComboBox.Name = "OrgaoComboBox";
                this.OrgaoComboBox.Size = new Size(194, 21);
                this.OrgaoComboBox.TabIndex = 1;
                this.OrgaoComboBox.ValueMember = "Id";
                // 
                // OrgaoListaSource
                // 
                this.OrgaoListaSource.AllowNew = false;
                this.OrgaoListaSource.DataSource = typeof(AutorModel);
                // 
                // OrgaoLabel
                // 
                this.OrgaoLabel.AutoSize = true;
                this.OrgaoLabel.Location = new Point(0, 0);
                this.OrgaoLabel.Name = "OrgaoLabel";
                this.OrgaoLabel.Size = new Size(72, 13);
                this.OrgaoLabel.TabIndex = 0;
                this.OrgaoLabel.Text = "Orgão Interno";
                // 
                // ObservacoesPanel
                // 
                this.ObservacoesPanel.AutoSize = true;
                this.ObservacoesPanel.Controls.Add(this.PesquisaObservacoesLabel);
                this.ObservacoesPanel.Controls.Add(this.ObservacoesTextBox);
                this.ObservacoesPanel.Location = new Point(0, 40);
                this.ObservacoesPanel.Margin = new Padding(0);
                this.ObservacoesPanel.Name = "ObservacoesPanel";
                this.ObservacoesPanel.Size = new Size(405, 40);
                this.ObservacoesPanel.TabIndex = 4;
                // 
                // PesquisaObservacoesLabel
                // 
                this.PesquisaObservacoesLabel.AutoSize = true;
                this.PesquisaObservacoesLabel.Location = new Point(0, 3);
                this.PesquisaObservacoesLabel.Name = "PesquisaObservacoesLabel";
                this.PesquisaObservacoesLabel.Size = new Size(70, 13);
                this.PesquisaObservacoesLabel.TabIndex = 0;
                this.PesquisaObservacoesLabel.Text = "Observações";
                // 
                // ObservacoesTextBox
                // 
                this.ObservacoesTextBox.BaseText = "";
                this.ObservacoesTextBox.Location = new Point(3, 17);
                this.ObservacoesTextBox.MaxLength = 2048;
                this.ObservacoesTextBox.Name = "ObservacoesTextBox";
                this.ObservacoesTextBox.Required = false;
                this.ObservacoesTextBox.Size = new Size(399, 20);
                this.ObservacoesTextBox.TabIndex = 1;
                // 
                // BotoesPanel
                // 
                this.BotoesPanel.AutoScroll = true;
                this.BotoesPanel.AutoSize = true;
                this.BotoesPanel.Controls.Add(this.LimparButton);
                this.BotoesPanel.Controls.Add(this.PesquisarButton);
                this.BotoesPanel.Location = new Point(405, 40);
                this.BotoesPanel.Margin = new Padding(0);
                this.BotoesPanel.Name = "BotoesPanel";
                this.BotoesPanel.Size = new Size(92, 40);
                this.BotoesPanel.TabIndex = 16;
                // 
                // LimparButton
                // 
                this.LimparButton.AccessibleDescription = "Limpar campos da pesquisa";
                this.LimparButton.Image = Resources.IconeLimpar;
                this.LimparButton.Location = new Point(49, 3);
                this.LimparButton.Name = "LimparButton";
                this.LimparButton.Size = new Size(40, 34);
                this.LimparButton.TabIndex = 1;
                this.ButtonToolTip.SetToolTip(this.LimparButton, "Limpar Campos");
                this.LimparButton.UseVisualStyleBackColor = true;
                this.LimparButton.Click += new EventHandler(this.LimparButtonClick);
                // 
                // PesquisarButton
                // 
                this.PesquisarButton.AccessibleDescription = "Pesquisar funcionários";
                this.PesquisarButton.Image = Resources.IconePesquisa;
                this.PesquisarButton.Location = new Point(5, 3);
                this.PesquisarButton.Name = "PesquisarButton";
                this.PesquisarButton.Size = new Size(40, 34);
                this.PesquisarButton.TabIndex = 0;
                this.ButtonToolTip.SetToolTip(this.PesquisarButton, "Pesquisar");
                this.PesquisarButton.UseVisualStyleBackColor = true;
                this.PesquisarButton.Click += new EventHandler(this.PesquisarButtonClick);
                // 
                // ListarView
                // 
                this.AutoScaleDimensions = new SizeF(6F, 13F);
                this.AutoScaleMode = AutoScaleMode.Font;
                this.AutoSize = true;
                this.Controls.Add(this.ListaPanel);
                this.Controls.Add(this.PesquisaFlowPanel);
                this.MinimumSize = new Size(868, 544);
                this.Name = "ListarView";
                this.Size = new Size(868, 544);
                this.ListaPanel.ResumeLayout(false);
                this.ListaPanel.PerformLayout();
                ((ISupportInitialize) (this.ListaGridView)).EndInit();
                ((ISupportInitialize) (this.FuncionarioViewSource)).EndInit();
                ((ISupportInitialize) (this.PaginacaoTool)).EndInit();
                this.PaginacaoTool.ResumeLayout(false);
                this.PaginacaoTool.PerformLayout();
                ((ISupportInitialize) (this.PaginacaoSource)).EndInit();
                this.AcoesTool.ResumeLayout(false);
                this.AcoesTool.PerformLayout();
                this.PesquisaFlowPanel.ResumeLayout(false);
                this.PesquisaFlowPanel.PerformLayout();
                this.PublicadoPanel.ResumeLayout(false);
                this.PublicadoPanel.PerformLayout();
                this.AtivoPanel.ResumeLayout(false);
                this.AtivoPanel.PerformLayout();
                this.NomePanel.ResumeLayout(false);
                this.NomePanel.PerformLayout();
                this.OrgaoPanel.ResumeLayout(false);
                this.OrgaoPanel.PerformLayout();
                ((ISupportInitialize) (this.OrgaoListaSource)).EndInit();
                this.ObservacoesPanel.ResumeLayout(false);
                this.ObservacoesPanel.PerformLayout();
                this.BotoesPanel.ResumeLayout(false);
                this.ResumeLayout(false);
                this.PerformLayout();
            }

        #endregion
    }
}
