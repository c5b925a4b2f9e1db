/*
 * Displays a filtered, paged list of audit entries and prints reports from the same filters.
 * Carregar fills the filter lists and runs the first search. Preencher turns the current filter
 * controls into an NHibernate criteria, and every query on this screen gets its filters from it.
 * Listar keeps that criteria in _criterios and hands a clone to Paginacao, which fills
 * PaginacaoSource with the page positions. Each change of page position then makes Paginar run
 * _criterios for one page. The report handlers either rebuild the criteria on the control's thread
 * or restrict it to the selected ids.
 */
namespace Cydebex.Siscam.Desktop.Views
{
    #region

    using Cydebex.Siscam.Desktop.Aspects;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Forms;


    using Controls;

    using Dados;
    using Dados.Models;
    using Dados.Repositorios;

    using Models;

    using NHibernate;
    using NHibernate.Criterion;

    using Relatorios;
    using Relatorios.Transfers;

    using Properties;


    #endregion

    /// <summary>
    /// The view keeps one piece of query state, _criterios, shared between Listar and Paginar.
    /// Every other filter value lives in the controls, and Preencher reads those again each time it
    /// is called.
    /// </summary>
    public class AuditoriaView : BaseView
    {
        #region Fields

        /// <summary>
        /// Criteria from the last Listar, ordered by descending Id. Every Paginar call reuses it
        /// and only changes the first row and the row limit, so changing a filter has no effect
        /// until Listar runs again.
        /// </summary>
        private ICriteria _criterios;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// The constructor only builds the controls and sets the toolbar font. No data is loaded
        /// until Carregar runs.
        /// </summary>
        public AuditoriaView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // AcoesTool does not exist until InitializeComponent creates it, so the font line
            // below has to come after this call.
            this.InitializeComponent();
            // Keeps the form's font family but takes the size from the configuration, so the
            // action toolbar scales with the configured font size.
            this.AcoesTool.Font = new System.Drawing.Font(this.Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Carregar fills every list that Preencher reads before Listar runs, so the first search
        /// sees consistent defaults. The module list is the last one set before that search.
        /// </summary>
        public override void Carregar()
        {

            base.Carregar();

            // The action list comes first because Preencher reads AcaoListaSource.Current to build
            // the action filter.
            this.AcaoListaSource.DataSource = Descricoes.TiposAcaoLista;
            // The user list is loaded before the permission check below, because that check looks
            // up the logged-in user's position in this list.
            this.UsuarioListaSource.DataSource = Repositorio<UsuarioModel>().Listar("Todos");
            // Without the audit permission, the user list is fixed to the logged-in user and its
            // panel is hidden. Preencher then always filters by that user, and the user cannot
            // change it from the screen. Through the list's position: under Mono the combo's
            // SelectedValue set before the form is shown does not move the list.
            if (!Permissao.TemPermissao(TipoModulo.Auditorias))
            {
                // IndexOf looks for the logged-in user, loaded by Id through Session.Get, among
                // the listed users. The index it finds becomes the Current item that Preencher
                // turns into the user restriction.
                this.UsuarioListaSource.Position = this.UsuarioListaSource.IndexOf(Session.Get<UsuarioModel>(Usuario.Id));
                this.UsuarioPanel.Visible = false;
            }

            // AuditoriaViewSource gets the locator here, before Paginar first binds a page to it.
            this.AuditoriaViewSource.ServiceLocator = ServiceLocator;
            // The handler is subscribed before Listar runs below, so the first DataSourceChanged
            // raised during that search loads the first page.
            this.PaginacaoSource.DataSourceChanged += this.PaginacaoSourceChangedInit;
            var modulos = new List<string> {"Todos"};
            modulos.AddRange(Consultar<AuditoriaModel>().OrderBy(ob => ob.Modulo).Select(s=>s.Modulo).Distinct());
            this.ModuloComboBox.DataSource = modulos;
            // The search runs only after every filter list is set, so it uses their first entries
            // and, for a user without the permission, the fixed user.
            Listar();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Builds a fresh criteria on the given session from the filter controls. Each filter adds
        /// a restriction only when it is set, and with every filter empty the criteria matches all
        /// audit entries. The method reads controls, so callers that may run off the UI thread call
        /// it through Invoke.
        /// </summary>
        private ICriteria Preencher(ISession session)
        {
            // Each call returns a new criteria, so callers own it and can add an order or paging
            // without touching _criterios.
            ICriteria criterios = session.CreateCriteria<AuditoriaModel>();
            // Current is cast directly, so the action list must hold TipoAcaoDescricao items and
            // have a current one. TipoAcao.Nenhuma means no action filter.
            var acao = ((TipoAcaoDescricao) this.AcaoListaSource.Current).Tipo;
            if (acao != TipoAcao.Nenhuma)
            {
                criterios.Add(Restrictions.Eq("Acao", acao));
            }

            if (!this.DescricaoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                // The text is passed as typed, with no trimming, to RestrictionsEx.Contains.
                criterios.Add(RestrictionsEx.Contains("Descricao", this.DescricaoTextBox.Text));
            }

            // Both flags are read once and the four combinations are handled below. When both
            // boxes are empty, no date restriction is added.
            var dataInicialNullOrEmpty = this.DataInicialTextBox.IsNullOrEmpty();
            var dataFinalNullOrEmpty = this.DataFinalTextBox.IsNullOrEmpty();

            // With only one date filled in, entries must equal that date exactly. With both filled
            // in, the range is inclusive.
            if (!dataInicialNullOrEmpty && dataFinalNullOrEmpty)
            {
                criterios.Add(Restrictions.Eq("Data", this.DataInicialTextBox.ToDateTime()));
            }
            else if (dataInicialNullOrEmpty && !dataFinalNullOrEmpty)
            {
                criterios.Add(Restrictions.Eq("Data", this.DataFinalTextBox.ToDateTime()));
            }
            else if (!dataInicialNullOrEmpty && !dataFinalNullOrEmpty)
            {
                DateTime data1, data2;

                data1 = this.DataInicialTextBox.ToDateTime();
                data2 = this.DataFinalTextBox.ToDateTime();

                // Reversed dates are swapped rather than rejected. For example, an initial
                // 10/05/2020 and a final 01/05/2020 become Between 01/05/2020 and 10/05/2020.
                if (data1 > data2)
                {
                    var temp = data1;
                    data1 = data2;
                    data2 = temp;
                }

                criterios.Add(Restrictions.Between("Data", data1, data2));
            }

            var usuario = this.UsuarioListaSource.Current as UsuarioModel;
            // No restriction is added when no user is current or the current user's Id is zero or
            // below.
            if (usuario != null && usuario.Id > 0)
            {
                criterios.Add(Restrictions.Eq("Usuario", usuario));
            }

            // SelectedItem is the module name string from the list that Carregar builds.
            if (this.ModuloComboBox.SelectedIndex > 0)
            {
                criterios.Add(Restrictions.Eq("Modulo", this.ModuloComboBox.SelectedItem));
            }

            return criterios;
        }

        /// <summary>
        /// Runs a new search. It rebuilds _criterios from the filters, and the clone is taken
        /// before the descending Id order is added, so only _criterios, which Paginar pages
        /// through, carries the order. The value Paginacao returns is shown in the record-count
        /// label. Any exception is traced and shown instead of being thrown.
        /// </summary>
        [ExcecaoAspect]

        protected virtual void Listar()
        {
            try
            {
                // _criterios is created on Session, so each later Paginar lists its page through
                // that same session.
                _criterios = Preencher(Session);
                // The clone gives Paginacao its own criteria, so whatever Paginacao sets on the
                // copy leaves _criterios unchanged.
                ICriteria paginacao = _criterios.Clone() as ICriteria;

                _criterios.AddOrder(Order.Desc("Id"));
                // Filling PaginacaoSource is what leads to the page loads, so _criterios has to be
                // assigned and ordered before this call.
                this.PaginacaoTotalRegistrosToolLabel.Text = Paginacao(paginacao, this.PaginacaoSource).ToString();
            }
            catch (Exception exception)
            {
                // Excecao decides whether the exception counts as handled. When it returns false,
                // the bare throw rethrows the original exception with its stack trace kept.
                if (!Excecao(exception)) throw;
            }
        }

        /// <summary>
        /// In this class, Carregar and this handler are the two callers of Listar, so a changed
        /// filter takes effect only through them.
        /// </summary>
        private void PesquisarButtonClick(object sender, EventArgs e)
        {
            this.Listar();
        }

        /// <summary>
        /// Paginar changes _criterios in place, so Listar must already have set it.
        /// </summary>
        private void Paginar()
        {
            // Each PaginacaoSource item is a row offset. For example, with Current 100 and a page
            // size of 50, rows at offsets 100 to 149 of the ordered result are fetched.
            var index = (int) this.PaginacaoSource.Current;

            // Both values replace the ones set for the previous page on the same criteria, so
            // repeated calls do not pile up.
            this._criterios.SetFirstResult(index).SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);
            // Each model is wrapped in AuditoriaViewModel, whose properties the grid columns are
            // bound to by name.
            AuditoriaViewSource.DataSource =
                _criterios.List<AuditoriaModel>().Select(s => new AuditoriaViewModel(s)).ToList();
        }

        /// <summary>
        /// Runs once, on the first DataSourceChanged. It loads the first page, then replaces itself
        /// with PaginacaoSourceChanged for both DataSourceChanged and PositionChanged. As a result,
        /// later searches and page moves each trigger exactly one Paginar.
        /// </summary>
        private void PaginacaoSourceChangedInit(object sender, EventArgs e)
        {
            // Paginar runs before the handlers are swapped. If it throws, the swap does not
            // happen, and the next DataSourceChanged calls this method again.
            this.Paginar();
            this.PaginacaoSource.DataSourceChanged -= this.PaginacaoSourceChangedInit;
            this.PaginacaoSource.DataSourceChanged += this.PaginacaoSourceChanged;
            // PositionChanged is hooked only now, so position moves before the first page load do
            // not call Paginar.
            this.PaginacaoSource.PositionChanged += this.PaginacaoSourceChanged;
        }

        /// <summary>
        /// One handler serves both DataSourceChanged and PositionChanged, and each event reloads
        /// the page at the current offset.
        /// </summary>
        private void PaginacaoSourceChanged(object sender, EventArgs e)
        {
            this.Paginar();
        }

        /// <summary>
        /// Fills the detailed report. A non-null ids list limits the report to those entries. A
        /// null list applies the current screen filters, which are read through Invoke because they
        /// come from the controls.
        /// </summary>
        private void RelacaoDetalhada(AuditoriaReport relatorio, ISession session, List<long> ids)
        {
            // criterios starts as null because the else branch assigns it inside the lambda passed
            // to Invoke.
            ICriteria criterios = null;

            if (ids != null)
            {
                // This branch builds a new criteria on the report's session, restricted to the
                // given ids, and the screen filters are not applied.
                criterios = session.CreateCriteria<AuditoriaModel>().Add(Restrictions.In("Id", ids));
            }
            else
            {
                // Invoke blocks until Preencher has run on the control's thread, so criterios is
                // set before the order is added below.
                this.Invoke(new Action(
                    () =>
                    {
                        criterios = Preencher(session);
                    }));
            }
            criterios.AddOrder(Order.Desc("Id"));
            var listaTransfer = AuditoriaTransfer.Listar(criterios);
            // The ids are rebuilt from the listed rows, so the "Dados" subreport receives exactly
            // the entries printed in the main report.
            ids = listaTransfer.Select(s => s.Id).ToList();
            relatorio.SetDataSource(listaTransfer);
            // Both data sources are read through the same session parameter, so the subreport sees
            // the same data as the main list.
            relatorio.Subreports["Dados"].SetDataSource(AuditoriaDadosTransfer.Listar(session,ids));
            relatorio.SummaryInfo.ReportTitle = "Relatório de Auditoria";
        }

        /// <summary>
        /// Prints the detailed report for the grid rows that ObterLinhas returns with true. Their
        /// Ids go to RelacaoDetalhada, which then ignores the screen filters.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void AcoesFichaToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Nothing is printed when ObterLinhas returns no rows.
                List<AuditoriaModel> linhas = this.ObterLinhas<AuditoriaModel>(this.ListaGridView, true);
                if (linhas.Any())
                {
                    // The Ids are copied into a new list before GerarRelatorio receives them.
                    this.GerarRelatorio<AuditoriaReport, List<long>>(RelacaoDetalhada,
                        linhas.Select(s => s.Id).ToList());
                }
            }
            catch (Exception exception)
            {
                if (!Excecao(exception)) throw;
            }
        }

        /// <summary>
        /// Because RelacaoDetalhada calls Preencher again, this report follows the filters on
        /// screen when it runs, not those of the last Listar.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void AcoesRelacaoMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // A null id list makes RelacaoDetalhada print every entry that matches the current
                // filters instead of a selection.
                GerarRelatorio<AuditoriaReport, List<long>>(this.RelacaoDetalhada, null);
            }
            catch (Exception exception)
            {
                if (!Excecao(exception)) throw;
            }
        }

        /// <summary>
        /// Resets the filters to their first entries, except the user filter fixed for a user without
        /// the audit permission, and clears the text boxes. It does not run a
        /// search, so the grid keeps the old results until Pesquisar is clicked.
        /// </summary>
        private void LimparButtonClick(object sender, EventArgs e)
        {
            DescricaoTextBox.Clear();
            DataInicialTextBox.Clear();
            DataFinalTextBox.Clear();
            // MoveFirst makes the first action entry current. No action filter remains only if
            // that entry's Tipo is TipoAcao.Nenhuma.
            AcaoListaSource.MoveFirst();
            if (Permissao.TemPermissao(TipoModulo.Auditorias))
            {
                UsuarioListaSource.MoveFirst();
            }
            ModuloComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Neither count report uses a grid selection. Both build their criteria from the on-screen
        /// filters, as the Relação report does.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void AcoesContagemUsuarioMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                GerarRelatorio<ContagemAuditoriaUsuarioReport>(RelatorioContagemUsuario);
            }
            catch (Exception exception)
            {
                if (!Excecao(exception)) throw;
            }
        }

        /// <summary>
        /// Builds the per-user count report from the same filters as the list, reading the controls
        /// through Invoke. The grouping is done by ContagemAuditoriaTransfer.ListarPorUsuario.
        /// </summary>
        public void RelatorioContagemUsuario(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, ISession session)
        {
           
            // This follows the null-ids branch of RelacaoDetalhada, but no order is added before
            // the criteria goes to ListarPorUsuario.
            ICriteria criterios = null;
            this.Invoke(new Action(
                    () =>
                    {
                        criterios = Preencher(session);
                    }));

            relatorio.SetDataSource(ContagemAuditoriaTransfer.ListarPorUsuario(criterios));
            relatorio.SummaryInfo.ReportTitle = "Contagem de Auditorias Por Usuário";

        }

        [ExcecaoAspect]
        protected virtual void AcoesContagemGrupoMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                GerarRelatorio<ContagemAuditoriaGrupoReport>(RelatorioContagemGrupo);
            }
            catch (Exception exception)
            {
                if (!Excecao(exception)) throw;
            }
        }
        /// <summary>
        /// Same as RelatorioContagemUsuario, except the counts are grouped by
        /// ContagemAuditoriaTransfer.ListarPorGrupo.
        /// </summary>
        public void RelatorioContagemGrupo(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, ISession session)
        {

            // criterios is filled inside Invoke, as in RelatorioContagemUsuario, because Preencher
            // reads controls.
            ICriteria criterios = null; 
            this.Invoke(new Action(
                    () =>
                    {
                        criterios = Preencher(session);
                    }));

            relatorio.SetDataSource(ContagemAuditoriaTransfer.ListarPorGrupo(criterios));
            relatorio.SummaryInfo.ReportTitle = "Contagem de Auditorias Por Grupo";

        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The container holds the binding sources, the navigator and the tooltip created with it,
        /// and Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel PesquisaFlowPanel;
        private System.Windows.Forms.Panel PeriodoPanel;
        private System.Windows.Forms.Label DataFinalLabel;
        /// <summary>
        /// The box is masked as 99/99/9999. Preencher converts it with ToDateTime only when
        /// IsNullOrEmpty is false.
        /// </summary>
        private DateTextBox DataInicialTextBox;
        private System.Windows.Forms.Label DataInicialLabel;
        private System.Windows.Forms.Panel PesquisaPanel;
        private System.Windows.Forms.ToolStrip AcoesTool;
        /// <summary>
        /// The navigator's move buttons and position box change PaginacaoSource.Position, and once
        /// the handlers are swapped each change runs Paginar.
        /// </summary>
        private System.Windows.Forms.BindingNavigator PaginacaoTool;
        /// <summary>
        /// This label is the navigator's CountItem, so it shows the number of PaginacaoSource
        /// items, which are page offsets and not records.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalPaginasToolLabel;
        private System.Windows.Forms.ToolStripButton PaginacaoPrimeiraPaginaToolButton;
        private System.Windows.Forms.ToolStripButton PaginacaoPaginaAnteriorToolButton;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador1ToolItem;
        /// <summary>
        /// This box is the navigator's PositionItem, which moves PaginacaoSource.Position when the
        /// user types a position.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox PaginacaoPaginaAtualToolTextBox;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador2ToolItem;
        private System.Windows.Forms.ToolStripButton PaginacaoProximaPaginaToolButton;
        private System.Windows.Forms.ToolStripButton PaginacaoUltimaPaginaToolButton;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador3ToolItem;
        /// <summary>
        /// Listar sets this label from the value that Paginacao returns.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosToolLabel;
        /// <summary>
        /// AutoGenerateColumns is off, so only the seven designer columns appear, each bound by
        /// DataPropertyName to an AuditoriaViewModel property.
        /// </summary>
        private System.Windows.Forms.DataGridView ListaGridView;
        private DateTextBox DataFinalTextBox;
        /// <summary>
        /// Binding source for the grid. Carregar gives it the ServiceLocator, and Paginar replaces
        /// its list with the current page.
        /// </summary>
        private FonteDados AuditoriaViewSource;
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
        /// <summary>
        /// Holds the page offsets that the navigator steps through. Paginar casts the current item
        /// to int, so its items must be row offsets.
        /// </summary>
        private System.Windows.Forms.BindingSource PaginacaoSource;
        private System.Windows.Forms.Panel AcaoPanel;
        private System.Windows.Forms.ComboBox AcaoComboBox;
        private System.Windows.Forms.Label AcaoLabel;
        private System.Windows.Forms.Panel ModuloPanel;
        /// <summary>
        /// The combo holds plain strings from Carregar, with no binding source, so Preencher reads
        /// SelectedIndex and SelectedItem directly.
        /// </summary>
        private System.Windows.Forms.ComboBox ModuloComboBox;
        private System.Windows.Forms.Label ModuloLabel;
        /// <summary>
        /// Carregar hides this panel for a user without the audit permission, after fixing the user
        /// list's position.
        /// </summary>
        private System.Windows.Forms.Panel UsuarioPanel;
        private System.Windows.Forms.ComboBox UsuarioComboBox;
        private System.Windows.Forms.Label UsuarioLabel;
        /// <summary>
        /// The designer types this source to TipoAcaoDescricao, and Carregar fills it with
        /// Descricoes.TiposAcaoLista. The combo shows Descricao and uses Tipo as its value.
        /// </summary>
        private System.Windows.Forms.BindingSource AcaoListaSource;
        /// <summary>
        /// Typed to UsuarioModel and filled in Carregar. Preencher reads Current from here, not the
        /// combo's SelectedValue.
        /// </summary>
        private System.Windows.Forms.BindingSource UsuarioListaSource;
        /// <summary>
        /// The button part prints the selected rows. The drop-down holds the Relação report and the
        /// two count reports.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton AcoesFichaToolButton;
        private System.Windows.Forms.ToolStripMenuItem AcoesRelacaoMenuItem;
        private System.Windows.Forms.Panel DescricaoPanel;
        private System.Windows.Forms.Label DescricaoLabel;
        private TextBoxEx DescricaoTextBox;
        protected System.Windows.Forms.Panel BotoesPanel;
        protected System.Windows.Forms.Button LimparButton;
        protected System.Windows.Forms.Button PesquisarButton;
        private System.Windows.Forms.ToolTip ButtonToolTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn acaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn horaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn moduloDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn usuarioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn computadorDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem AcoesContagemUsuarioMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AcoesContagemGrupoMenuItem;

        /// <summary>
        /// Components in the container are released here, and the child controls are disposed
        /// through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The grid columns are bound by property name to AuditoriaViewSource,
        /// and the paging navigator is bound to PaginacaoSource. ModuloComboBox gets no data source
        /// here, because Carregar fills it with module names from the database.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuditoriaView));
            this.PesquisaFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AcaoPanel = new System.Windows.Forms.Panel();
            this.AcaoComboBox = new System.Windows.Forms.ComboBox();
            this.AcaoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.AcaoLabel = new System.Windows.Forms.Label();
            this.DescricaoPanel = new System.Windows.Forms.Panel();
            this.DescricaoLabel = new System.Windows.Forms.Label();
            this.DescricaoTextBox = new TextBoxEx();
            this.PeriodoPanel = new System.Windows.Forms.Panel();
            this.DataFinalTextBox = new DateTextBox();
            this.DataFinalLabel = new System.Windows.Forms.Label();
            this.DataInicialTextBox = new DateTextBox();
            this.DataInicialLabel = new System.Windows.Forms.Label();
            this.UsuarioPanel = new System.Windows.Forms.Panel();
            this.UsuarioComboBox = new System.Windows.Forms.ComboBox();
            this.UsuarioListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.UsuarioLabel = new System.Windows.Forms.Label();
            this.ModuloPanel = new System.Windows.Forms.Panel();
            this.ModuloComboBox = new System.Windows.Forms.ComboBox();
            this.ModuloLabel = new System.Windows.Forms.Label();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.LimparButton = new System.Windows.Forms.Button();
            this.PesquisarButton = new System.Windows.Forms.Button();
            this.PesquisaPanel = new System.Windows.Forms.Panel();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.acaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.horaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.moduloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usuarioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.computadorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AuditoriaViewSource = new FonteDados();
            this.PaginacaoTool = new System.Windows.Forms.BindingNavigator(this.components);
            this.PaginacaoSource = new System.Windows.Forms.BindingSource(this.components);
            this.PaginacaoTotalPaginasToolLabel = new System.Windows.Forms.ToolStripLabel();
            this.PaginacaoPrimeiraPaginaToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoPaginaAnteriorToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoPaginaAtualToolTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.PaginacaoSeparador2ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoProximaPaginaToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoUltimaPaginaToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoSeparador3ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoTotalRegistrosToolLabel = new System.Windows.Forms.ToolStripLabel();
            this.PaginacaoTotalRegistrosTextoToolLabel = new System.Windows.Forms.ToolStripLabel();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesFichaToolButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesRelacaoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesContagemUsuarioMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesContagemGrupoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ButtonToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.PesquisaFlowPanel.SuspendLayout();
            this.AcaoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AcaoListaSource)).BeginInit();
            this.DescricaoPanel.SuspendLayout();
            this.PeriodoPanel.SuspendLayout();
            this.UsuarioPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UsuarioListaSource)).BeginInit();
            this.ModuloPanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.PesquisaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditoriaViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).BeginInit();
            this.PaginacaoTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).BeginInit();
            this.AcoesTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // PesquisaFlowPanel
            // 
            this.PesquisaFlowPanel.AutoSize = true;
            this.PesquisaFlowPanel.Controls.Add(this.AcaoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.DescricaoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.PeriodoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.UsuarioPanel);
            this.PesquisaFlowPanel.Controls.Add(this.ModuloPanel);
            this.PesquisaFlowPanel.Controls.Add(this.BotoesPanel);
            this.PesquisaFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PesquisaFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            this.PesquisaFlowPanel.Size = new System.Drawing.Size(968, 40);
            this.PesquisaFlowPanel.TabIndex = 0;
            // 
            // AcaoPanel
            // 
            this.AcaoPanel.AutoSize = true;
            this.AcaoPanel.Controls.Add(this.AcaoComboBox);
            this.AcaoPanel.Controls.Add(this.AcaoLabel);
            this.AcaoPanel.Location = new System.Drawing.Point(0, 0);
            this.AcaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AcaoPanel.Name = "AcaoPanel";
            this.AcaoPanel.Size = new System.Drawing.Size(86, 40);
            this.AcaoPanel.TabIndex = 0;
            // 
            // AcaoComboBox
            // 
            this.AcaoComboBox.DataSource = this.AcaoListaSource;
            this.AcaoComboBox.DisplayMember = "Descricao";
            this.AcaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AcaoComboBox.FormattingEnabled = true;
            this.AcaoComboBox.Location = new System.Drawing.Point(3, 16);
            this.AcaoComboBox.Name = "AcaoComboBox";
            this.AcaoComboBox.Size = new System.Drawing.Size(80, 21);
            this.AcaoComboBox.TabIndex = 1;
            this.AcaoComboBox.ValueMember = "Tipo";
            // 
            // AcaoListaSource
            // 
            this.AcaoListaSource.AllowNew = false;
            this.AcaoListaSource.DataSource = typeof(TipoAcaoDescricao);
            // 
            // AcaoLabel
            // 
            this.AcaoLabel.AutoSize = true;
            this.AcaoLabel.Location = new System.Drawing.Point(0, 0);
            this.AcaoLabel.Name = "AcaoLabel";
            this.AcaoLabel.Size = new System.Drawing.Size(32, 13);
            this.AcaoLabel.TabIndex = 0;
            this.AcaoLabel.Text = "Ação";
            // 
            // DescricaoPanel
            // 
            this.DescricaoPanel.AutoSize = true;
            this.DescricaoPanel.Controls.Add(this.DescricaoLabel);
            this.DescricaoPanel.Controls.Add(this.DescricaoTextBox);
            this.DescricaoPanel.Location = new System.Drawing.Point(86, 0);
            this.DescricaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DescricaoPanel.Name = "DescricaoPanel";
            this.DescricaoPanel.Size = new System.Drawing.Size(327, 39);
            this.DescricaoPanel.TabIndex = 1;
            // 
            // DescricaoLabel
            // 
            this.DescricaoLabel.AutoSize = true;
            this.DescricaoLabel.Location = new System.Drawing.Point(0, 0);
            this.DescricaoLabel.Name = "DescricaoLabel";
            this.DescricaoLabel.Size = new System.Drawing.Size(55, 13);
            this.DescricaoLabel.TabIndex = 0;
            this.DescricaoLabel.Text = "Descrição";
            // 
            // DescricaoTextBox
            // 
            this.DescricaoTextBox.BaseText = "";
            this.DescricaoTextBox.Location = new System.Drawing.Point(3, 16);
            this.DescricaoTextBox.Name = "DescricaoTextBox";
            this.DescricaoTextBox.Required = false;
            this.DescricaoTextBox.Size = new System.Drawing.Size(321, 20);
            this.DescricaoTextBox.TabIndex = 1;
            // 
            // PeriodoPanel
            // 
            this.PeriodoPanel.AutoSize = true;
            this.PeriodoPanel.Controls.Add(this.DataFinalTextBox);
            this.PeriodoPanel.Controls.Add(this.DataFinalLabel);
            this.PeriodoPanel.Controls.Add(this.DataInicialTextBox);
            this.PeriodoPanel.Controls.Add(this.DataInicialLabel);
            this.PeriodoPanel.Location = new System.Drawing.Point(413, 0);
            this.PeriodoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PeriodoPanel.Name = "PeriodoPanel";
            this.PeriodoPanel.Size = new System.Drawing.Size(152, 39);
            this.PeriodoPanel.TabIndex = 2;
            // 
            // DataFinalTextBox
            // 
            this.DataFinalTextBox.Location = new System.Drawing.Point(79, 16);
            this.DataFinalTextBox.Mask = "99/99/9999";
            this.DataFinalTextBox.Name = "DataFinalTextBox";
            this.DataFinalTextBox.Required = false;
            this.DataFinalTextBox.Size = new System.Drawing.Size(70, 20);
            this.DataFinalTextBox.TabIndex = 3;
            // 
            // DataFinalLabel
            // 
            this.DataFinalLabel.AutoSize = true;
            this.DataFinalLabel.Location = new System.Drawing.Point(76, 0);
            this.DataFinalLabel.Name = "DataFinalLabel";
            this.DataFinalLabel.Size = new System.Drawing.Size(55, 13);
            this.DataFinalLabel.TabIndex = 2;
            this.DataFinalLabel.Text = "Data Final";
            // 
            // DataInicialTextBox
            // 
            this.DataInicialTextBox.Location = new System.Drawing.Point(3, 16);
            this.DataInicialTextBox.Mask = "99/99/9999";
            this.DataInicialTextBox.Name = "DataInicialTextBox";
            this.DataInicialTextBox.Required = false;
            this.DataInicialTextBox.Size = new System.Drawing.Size(70, 20);
            this.DataInicialTextBox.TabIndex = 1;
            // 
            // DataInicialLabel
            // 
            this.DataInicialLabel.AutoSize = true;
            this.DataInicialLabel.Location = new System.Drawing.Point(0, 0);
            this.DataInicialLabel.Name = "DataInicialLabel";
            this.DataInicialLabel.Size = new System.Drawing.Size(60, 13);
            this.DataInicialLabel.TabIndex = 0;
            this.DataInicialLabel.Text = "Data Inicial";
            // 
            // UsuarioPanel
            // 
            this.UsuarioPanel.AutoSize = true;
            this.UsuarioPanel.Controls.Add(this.UsuarioComboBox);
            this.UsuarioPanel.Controls.Add(this.UsuarioLabel);
            this.UsuarioPanel.Location = new System.Drawing.Point(565, 0);
            this.UsuarioPanel.Margin = new System.Windows.Forms.Padding(0);
            this.UsuarioPanel.Name = "UsuarioPanel";
            this.UsuarioPanel.Size = new System.Drawing.Size(104, 40);
            this.UsuarioPanel.TabIndex = 3;
            // 
            // UsuarioComboBox
            // 
            this.UsuarioComboBox.DataSource = this.UsuarioListaSource;
            this.UsuarioComboBox.DisplayMember = "Login";
            this.UsuarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UsuarioComboBox.FormattingEnabled = true;
            this.UsuarioComboBox.Location = new System.Drawing.Point(3, 16);
            this.UsuarioComboBox.Name = "UsuarioComboBox";
            this.UsuarioComboBox.Size = new System.Drawing.Size(98, 21);
            this.UsuarioComboBox.TabIndex = 1;
            this.UsuarioComboBox.ValueMember = "Id";
            // 
            // UsuarioListaSource
            // 
            this.UsuarioListaSource.AllowNew = false;
            this.UsuarioListaSource.DataSource = typeof(UsuarioModel);
            // 
            // UsuarioLabel
            // 
            this.UsuarioLabel.AutoSize = true;
            this.UsuarioLabel.Location = new System.Drawing.Point(0, 0);
            this.UsuarioLabel.Name = "UsuarioLabel";
            this.UsuarioLabel.Size = new System.Drawing.Size(43, 13);
            this.UsuarioLabel.TabIndex = 0;
            this.UsuarioLabel.Text = "Usuário";
            // 
            // ModuloPanel
            // 
            this.ModuloPanel.AutoSize = true;
            this.ModuloPanel.Controls.Add(this.ModuloComboBox);
            this.ModuloPanel.Controls.Add(this.ModuloLabel);
            this.ModuloPanel.Location = new System.Drawing.Point(669, 0);
            this.ModuloPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ModuloPanel.Name = "ModuloPanel";
            this.ModuloPanel.Size = new System.Drawing.Size(203, 40);
            this.ModuloPanel.TabIndex = 4;
            // 
            // ModuloComboBox
            // 
            this.ModuloComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModuloComboBox.FormattingEnabled = true;
            this.ModuloComboBox.Location = new System.Drawing.Point(3, 16);
            this.ModuloComboBox.Name = "ModuloComboBox";
            this.ModuloComboBox.Size = new System.Drawing.Size(197, 21);
            this.ModuloComboBox.TabIndex = 1;
            // 
            // ModuloLabel
            // 
            this.ModuloLabel.AutoSize = true;
            this.ModuloLabel.Location = new System.Drawing.Point(0, 0);
            this.ModuloLabel.Name = "ModuloLabel";
            this.ModuloLabel.Size = new System.Drawing.Size(42, 13);
            this.ModuloLabel.TabIndex = 0;
            this.ModuloLabel.Text = "Módulo";
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoScroll = true;
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.LimparButton);
            this.BotoesPanel.Controls.Add(this.PesquisarButton);
            this.BotoesPanel.Location = new System.Drawing.Point(872, 0);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(92, 40);
            this.BotoesPanel.TabIndex = 16;
            // 
            // LimparButton
            // 
            this.LimparButton.AccessibleDescription = "Limpar campos de pesquisa";
            this.LimparButton.Image = Resources.IconeLimpar;
            this.LimparButton.Location = new System.Drawing.Point(49, 3);
            this.LimparButton.Name = "LimparButton";
            this.LimparButton.Size = new System.Drawing.Size(40, 34);
            this.LimparButton.TabIndex = 1;
            this.ButtonToolTip.SetToolTip(this.LimparButton, "Limpar Campos");
            this.LimparButton.UseVisualStyleBackColor = true;
            this.LimparButton.Click += new System.EventHandler(this.LimparButtonClick);
            // 
            // PesquisarButton
            // 
            this.PesquisarButton.AccessibleDescription = "Pesquisar auditorias";
            this.PesquisarButton.Image = Resources.IconePesquisa;
            this.PesquisarButton.Location = new System.Drawing.Point(5, 3);
            this.PesquisarButton.Name = "PesquisarButton";
            this.PesquisarButton.Size = new System.Drawing.Size(40, 34);
            this.PesquisarButton.TabIndex = 0;
            this.ButtonToolTip.SetToolTip(this.PesquisarButton, "Pesquisar");
            this.PesquisarButton.UseVisualStyleBackColor = true;
            this.PesquisarButton.Click += new System.EventHandler(this.PesquisarButtonClick);
            // 
            // PesquisaPanel
            // 
            this.PesquisaPanel.AutoSize = true;
            this.PesquisaPanel.Controls.Add(this.ListaGridView);
            this.PesquisaPanel.Controls.Add(this.PaginacaoTool);
            this.PesquisaPanel.Controls.Add(this.AcoesTool);
            this.PesquisaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PesquisaPanel.Location = new System.Drawing.Point(0, 40);
            this.PesquisaPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PesquisaPanel.Name = "PesquisaPanel";
            this.PesquisaPanel.Size = new System.Drawing.Size(968, 460);
            this.PesquisaPanel.TabIndex = 2;
            // 
            // ListaGridView
            // 
            this.ListaGridView.AccessibleDescription = "Resultados da pesquisa";
            this.ListaGridView.AccessibleName = "Tabela";
            this.ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ListaGridView.AllowUserToAddRows = false;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.acaoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn,
            this.horaDataGridViewTextBoxColumn,
            this.moduloDataGridViewTextBoxColumn,
            this.usuarioDataGridViewTextBoxColumn,
            this.computadorDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.AuditoriaViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 0);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(919, 435);
            this.ListaGridView.TabIndex = 2;
            // 
            // acaoDataGridViewTextBoxColumn
            // 
            this.acaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.acaoDataGridViewTextBoxColumn.DataPropertyName = "Acao";
            this.acaoDataGridViewTextBoxColumn.HeaderText = "Ação";
            this.acaoDataGridViewTextBoxColumn.Name = "acaoDataGridViewTextBoxColumn";
            this.acaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.acaoDataGridViewTextBoxColumn.Width = 57;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.MinimumWidth = 485;
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataGridViewCellStyle1.Format = "dd/MM/yyyy";
            this.dataDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDataGridViewTextBoxColumn.Width = 55;
            // 
            // horaDataGridViewTextBoxColumn
            // 
            this.horaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.horaDataGridViewTextBoxColumn.DataPropertyName = "Hora";
            dataGridViewCellStyle2.Format = "HH:mm:ss";
            this.horaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.horaDataGridViewTextBoxColumn.HeaderText = "Hora";
            this.horaDataGridViewTextBoxColumn.Name = "horaDataGridViewTextBoxColumn";
            this.horaDataGridViewTextBoxColumn.ReadOnly = true;
            this.horaDataGridViewTextBoxColumn.Width = 55;
            // 
            // moduloDataGridViewTextBoxColumn
            // 
            this.moduloDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.moduloDataGridViewTextBoxColumn.DataPropertyName = "Modulo";
            this.moduloDataGridViewTextBoxColumn.HeaderText = "Módulo";
            this.moduloDataGridViewTextBoxColumn.Name = "moduloDataGridViewTextBoxColumn";
            this.moduloDataGridViewTextBoxColumn.ReadOnly = true;
            this.moduloDataGridViewTextBoxColumn.Width = 67;
            // 
            // usuarioDataGridViewTextBoxColumn
            // 
            this.usuarioDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.usuarioDataGridViewTextBoxColumn.DataPropertyName = "Usuario";
            this.usuarioDataGridViewTextBoxColumn.HeaderText = "Usuário";
            this.usuarioDataGridViewTextBoxColumn.Name = "usuarioDataGridViewTextBoxColumn";
            this.usuarioDataGridViewTextBoxColumn.ReadOnly = true;
            this.usuarioDataGridViewTextBoxColumn.Width = 68;
            // 
            // computadorDataGridViewTextBoxColumn
            // 
            this.computadorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.computadorDataGridViewTextBoxColumn.DataPropertyName = "Computador";
            this.computadorDataGridViewTextBoxColumn.HeaderText = "Computador";
            this.computadorDataGridViewTextBoxColumn.Name = "computadorDataGridViewTextBoxColumn";
            this.computadorDataGridViewTextBoxColumn.ReadOnly = true;
            this.computadorDataGridViewTextBoxColumn.Width = 89;
            // 
            // AuditoriaViewSource
            // 
            this.AuditoriaViewSource.AllowNew = false;
            this.AuditoriaViewSource.DataSource = typeof(AuditoriaViewModel);
            // 
            // PaginacaoTool
            // 
            this.PaginacaoTool.AddNewItem = null;
            this.PaginacaoTool.BindingSource = this.PaginacaoSource;
            this.PaginacaoTool.CountItem = this.PaginacaoTotalPaginasToolLabel;
            this.PaginacaoTool.DeleteItem = null;
            this.PaginacaoTool.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PaginacaoTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.PaginacaoTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.PaginacaoTool.Location = new System.Drawing.Point(0, 435);
            this.PaginacaoTool.MoveFirstItem = this.PaginacaoPrimeiraPaginaToolButton;
            this.PaginacaoTool.MoveLastItem = this.PaginacaoUltimaPaginaToolButton;
            this.PaginacaoTool.MoveNextItem = this.PaginacaoProximaPaginaToolButton;
            this.PaginacaoTool.MovePreviousItem = this.PaginacaoPaginaAnteriorToolButton;
            this.PaginacaoTool.Name = "PaginacaoTool";
            this.PaginacaoTool.PositionItem = this.PaginacaoPaginaAtualToolTextBox;
            this.PaginacaoTool.Size = new System.Drawing.Size(919, 25);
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
            this.PaginacaoTotalPaginasToolLabel.Size = new System.Drawing.Size(37, 22);
            this.PaginacaoTotalPaginasToolLabel.Text = "de {0}";
            this.PaginacaoTotalPaginasToolLabel.ToolTipText = "Número total de itens";
            // 
            // PaginacaoPrimeiraPaginaToolButton
            // 
            this.PaginacaoPrimeiraPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoPrimeiraPaginaToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoPrimeiraPaginaToolButton.Image")));
            this.PaginacaoPrimeiraPaginaToolButton.Name = "PaginacaoPrimeiraPaginaToolButton";
            this.PaginacaoPrimeiraPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoPrimeiraPaginaToolButton.Size = new System.Drawing.Size(23, 22);
            this.PaginacaoPrimeiraPaginaToolButton.Text = "Mover primeiro";
            // 
            // PaginacaoPaginaAnteriorToolButton
            // 
            this.PaginacaoPaginaAnteriorToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoPaginaAnteriorToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoPaginaAnteriorToolButton.Image")));
            this.PaginacaoPaginaAnteriorToolButton.Name = "PaginacaoPaginaAnteriorToolButton";
            this.PaginacaoPaginaAnteriorToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoPaginaAnteriorToolButton.Size = new System.Drawing.Size(23, 22);
            this.PaginacaoPaginaAnteriorToolButton.Text = "Mover anterior";
            // 
            // PaginacaoSeparador1ToolItem
            // 
            this.PaginacaoSeparador1ToolItem.Name = "PaginacaoSeparador1ToolItem";
            this.PaginacaoSeparador1ToolItem.Size = new System.Drawing.Size(6, 25);
            // 
            // PaginacaoPaginaAtualToolTextBox
            // 
            this.PaginacaoPaginaAtualToolTextBox.AccessibleName = "Posição";
            this.PaginacaoPaginaAtualToolTextBox.AutoSize = false;
            this.PaginacaoPaginaAtualToolTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PaginacaoPaginaAtualToolTextBox.Name = "PaginacaoPaginaAtualToolTextBox";
            this.PaginacaoPaginaAtualToolTextBox.Size = new System.Drawing.Size(50, 23);
            this.PaginacaoPaginaAtualToolTextBox.Text = "0";
            this.PaginacaoPaginaAtualToolTextBox.ToolTipText = "Posição atual";
            // 
            // PaginacaoSeparador2ToolItem
            // 
            this.PaginacaoSeparador2ToolItem.Name = "PaginacaoSeparador2ToolItem";
            this.PaginacaoSeparador2ToolItem.Size = new System.Drawing.Size(6, 25);
            // 
            // PaginacaoProximaPaginaToolButton
            // 
            this.PaginacaoProximaPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoProximaPaginaToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoProximaPaginaToolButton.Image")));
            this.PaginacaoProximaPaginaToolButton.Name = "PaginacaoProximaPaginaToolButton";
            this.PaginacaoProximaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoProximaPaginaToolButton.Size = new System.Drawing.Size(23, 22);
            this.PaginacaoProximaPaginaToolButton.Text = "Mover próximo";
            // 
            // PaginacaoUltimaPaginaToolButton
            // 
            this.PaginacaoUltimaPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoUltimaPaginaToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoUltimaPaginaToolButton.Image")));
            this.PaginacaoUltimaPaginaToolButton.Name = "PaginacaoUltimaPaginaToolButton";
            this.PaginacaoUltimaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoUltimaPaginaToolButton.Size = new System.Drawing.Size(23, 22);
            this.PaginacaoUltimaPaginaToolButton.Text = "Mover último";
            // 
            // PaginacaoSeparador3ToolItem
            // 
            this.PaginacaoSeparador3ToolItem.Name = "PaginacaoSeparador3ToolItem";
            this.PaginacaoSeparador3ToolItem.Size = new System.Drawing.Size(6, 25);
            // 
            // PaginacaoTotalRegistrosToolLabel
            // 
            this.PaginacaoTotalRegistrosToolLabel.Name = "PaginacaoTotalRegistrosToolLabel";
            this.PaginacaoTotalRegistrosToolLabel.Size = new System.Drawing.Size(13, 22);
            this.PaginacaoTotalRegistrosToolLabel.Text = "0";
            // 
            // PaginacaoTotalRegistrosTextoToolLabel
            // 
            this.PaginacaoTotalRegistrosTextoToolLabel.Name = "PaginacaoTotalRegistrosTextoToolLabel";
            this.PaginacaoTotalRegistrosTextoToolLabel.Size = new System.Drawing.Size(60, 22);
            this.PaginacaoTotalRegistrosTextoToolLabel.Text = "registro(s)";
            // 
            // AcoesTool
            // 
            this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesFichaToolButton});
            this.AcoesTool.Location = new System.Drawing.Point(919, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(49, 460);
            this.AcoesTool.TabIndex = 1;
            this.AcoesTool.TabStop = true;
            // 
            // AcoesFichaToolButton
            // 
            this.AcoesFichaToolButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.AcoesFichaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesFichaToolButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesRelacaoMenuItem,
            this.AcoesContagemUsuarioMenuItem,
            this.AcoesContagemGrupoMenuItem});
            this.AcoesFichaToolButton.Image = Resources.IconeRelatorio;
            this.AcoesFichaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesFichaToolButton.Name = "AcoesFichaToolButton";
            this.AcoesFichaToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesFichaToolButton.Text = "Ficha";
            this.AcoesFichaToolButton.ButtonClick += new System.EventHandler(this.AcoesFichaToolButtonClick);
            // 
            // AcoesRelacaoMenuItem
            // 
            this.AcoesRelacaoMenuItem.Name = "AcoesRelacaoMenuItem";
            this.AcoesRelacaoMenuItem.Size = new System.Drawing.Size(193, 22);
            this.AcoesRelacaoMenuItem.Text = "&Relação";
            this.AcoesRelacaoMenuItem.Click += new System.EventHandler(this.AcoesRelacaoMenuItemClick);
            // 
            // AcoesContagemUsuarioMenuItem
            // 
            this.AcoesContagemUsuarioMenuItem.Name = "AcoesContagemUsuarioMenuItem";
            this.AcoesContagemUsuarioMenuItem.Size = new System.Drawing.Size(193, 22);
            this.AcoesContagemUsuarioMenuItem.Text = "Contagem por &usuário";
            this.AcoesContagemUsuarioMenuItem.Click += new System.EventHandler(this.AcoesContagemUsuarioMenuItemClick);
            // 
            // AcoesContagemGrupoMenuItem
            // 
            this.AcoesContagemGrupoMenuItem.Name = "AcoesContagemGrupoMenuItem";
            this.AcoesContagemGrupoMenuItem.Size = new System.Drawing.Size(193, 22);
            this.AcoesContagemGrupoMenuItem.Text = "Contagem por &grupo";
            this.AcoesContagemGrupoMenuItem.Click += new System.EventHandler(this.AcoesContagemGrupoMenuItemClick);
            // 
            // AuditoriaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.PesquisaPanel);
            this.Controls.Add(this.PesquisaFlowPanel);
            this.MinimumSize = new System.Drawing.Size(968, 500);
            this.Name = "AuditoriaView";
            this.Size = new System.Drawing.Size(968, 500);
            this.PesquisaFlowPanel.ResumeLayout(false);
            this.PesquisaFlowPanel.PerformLayout();
            this.AcaoPanel.ResumeLayout(false);
            this.AcaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AcaoListaSource)).EndInit();
            this.DescricaoPanel.ResumeLayout(false);
            this.DescricaoPanel.PerformLayout();
            this.PeriodoPanel.ResumeLayout(false);
            this.PeriodoPanel.PerformLayout();
            this.UsuarioPanel.ResumeLayout(false);
            this.UsuarioPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UsuarioListaSource)).EndInit();
            this.ModuloPanel.ResumeLayout(false);
            this.ModuloPanel.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.PesquisaPanel.ResumeLayout(false);
            this.PesquisaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditoriaViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).EndInit();
            this.PaginacaoTool.ResumeLayout(false);
            this.PaginacaoTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).EndInit();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
