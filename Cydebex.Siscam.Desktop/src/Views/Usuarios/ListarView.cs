/*
 * Builds and runs a filtered user search, then shows the results one page at a time. Carregar sets
 * the buttons from the user's permissions, fills the group filter and calls Listar. Listar turns
 * the filter controls into an NHibernate criteria through Preencher, counts the matches through
 * Paginacao and keeps the ordered criteria in _criterios. Changes to PaginacaoSource then call
 * Paginar, which fetches only the current page into the grid. The edit, permission and assignment
 * actions open separate forms that load the user in their own session, and the report actions
 * reuse Preencher for the current filters.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Usuarios
{
    public class ListarView : BaseView
    {
        /// <summary>
        /// Ordered criteria from the last successful Listar, reused by Paginar for every page. It
        /// stays null until Listar succeeds, so paging must not run before that.
        /// </summary>
        private ICriteria _criterios;
        /// <summary>
        /// Designer container that owns GruposListaSource, PaginacaoSource and PaginacaoTool.
        /// Dispose releases it together with the view.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Columns bind by DataPropertyName. Login, Grupos and Autores are always read-only, so
        /// whether Ativo and Nome can be edited in place depends only on the grid-level ReadOnly
        /// that Carregar sets.
        /// </summary>
        private System.Windows.Forms.DataGridView ListaGridView;
        /// <summary>
        /// Grid data source. Paginar replaces its DataSource with one page of UsuarioModel rows
        /// from _criterios, and the Alterar, Permissões and Atribuições actions read its Current
        /// row.
        /// </summary>
        private FonteDados UsuariosViewSource;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ativoDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn loginDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gruposDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn autoresDataGridViewTextBoxColumn;
        private System.Windows.Forms.FlowLayoutPanel PesquisaFlowPanel;
        private System.Windows.Forms.Panel AtivoPanel;
        private System.Windows.Forms.ComboBox AtivoComboBox;
        private System.Windows.Forms.Label AtivoLabel;
        private System.Windows.Forms.Panel NomePanel;
        private System.Windows.Forms.Label NomeLabel;
        /// <summary>
        /// Created while the constructor has the shared default casing set to Normal, so typed
        /// names keep their case.
        /// </summary>
        private TextBoxEx NomeTextBox;
        private System.Windows.Forms.Panel LoginPanel;
        private System.Windows.Forms.Label LoginLabel;
        private TextBoxEx LoginTextBox;
        protected System.Windows.Forms.Panel BotoesPanel;
        protected System.Windows.Forms.Button LimparButton;
        protected System.Windows.Forms.Button PesquisarButton;
        private System.Windows.Forms.ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesIncluirToolButton;
        private System.Windows.Forms.ToolStripButton AcoesAlterarToolButton;
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.ToolStripSeparator AcoesSeparador1ToolItem;
        private System.Windows.Forms.ToolStripButton AcoesPermissoesToolButton;
        private System.Windows.Forms.ToolStripButton AcoesAtribuicoesToolButton;
        private System.Windows.Forms.ToolStripSeparator AcoesSeparador2ToolItem;
        private System.Windows.Forms.ToolStripSplitButton AcoesFichaToolButton;
        private System.Windows.Forms.ToolStripMenuItem AcoesRelacaoMenuItem;
        private System.Windows.Forms.BindingNavigator PaginacaoTool;
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalPaginasToolLabel;
        private System.Windows.Forms.ToolStripButton PaginacaoPrimeiraPaginaToolButton;
        private System.Windows.Forms.ToolStripButton PaginacaoPaginaAnteriorToolButton;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador1ToolItem;
        private System.Windows.Forms.ToolStripTextBox PaginacaoPaginaAtualToolTextBox;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador2ToolItem;
        private System.Windows.Forms.ToolStripButton PaginacaoProximaPaginaToolButton;
        private System.Windows.Forms.ToolStripButton PaginacaoUltimaPaginaToolButton;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador3ToolItem;
        /// <summary>
        /// Shows the match count that Listar gets from Paginacao. LimparButtonClick resets it to
        /// "0".
        /// </summary>
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosToolLabel;
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
        /// <summary>
        /// Each item is read as the int offset of a page's first row. Its position changes, made by
        /// the navigator buttons or the position box, reload the grid through
        /// PaginacaoSourceChanged.
        /// </summary>
        private System.Windows.Forms.BindingSource PaginacaoSource;
        private System.Windows.Forms.Panel GrupoPanel;
        private System.Windows.Forms.ComboBox GrupoComboBox;
        private System.Windows.Forms.Label GrupoLabel;
        private System.Windows.Forms.BindingSource GruposListaSource;
        /// <summary>
        /// Supplies the chosen Autor and TipoAutor that Preencher turns into author joins.
        /// ReiniciarCampos resets it from LimparButtonClick.
        /// </summary>
        private AutorControl AutorControl;

        public ListarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            // TextBoxEx.DefaultCharacterCasing is static, so the current value is kept here and
            // restored after InitializeComponent. Only this view's text boxes are built with
            // Normal casing, and the shared default stays as it was for other views.
            CharacterCasing defaultCasing = TextBoxEx.DefaultCharacterCasing;

            TextBoxEx.DefaultCharacterCasing = CharacterCasing.Normal;
            InitializeComponent();
            TextBoxEx.DefaultCharacterCasing = defaultCasing;
            // Keeps the view's font family but takes the size from
            // RegistroConfiguracoes.TamanhoFonte, so the action toolbar follows the configured
            // font size.
            AcoesTool.Font = new System.Drawing.Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            AtivoComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// ParentForm must already be set, because it is used at once for the accept button. The
        /// grid can be edited only when the user has Alterar permission and
        /// UsuarioConfiguracao.GridSomenteLeitura is false. The one-time DataSourceChanged handler
        /// is attached before Listar, so the first data source that Paginacao assigns loads the
        /// first page.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();
            // Pressing Enter in any filter field runs PesquisarButtonClick and so a new Listar.
            ParentForm.AcceptButton = PesquisarButton;
            Permissao permissoes = Permissao.ObterPermissao(TipoModulo.UsuariosLista);
            AcoesIncluirToolButton.Enabled = permissoes.Incluir;
            AcoesExcluirToolButton.Enabled = permissoes.Excluir;
            ListaGridView.ReadOnly = !(permissoes.Alterar && !UsuarioConfiguracao.GridSomenteLeitura);
            AcoesPermissoesToolButton.Enabled = Permissao.TemPermissao(TipoModulo.UsuariosPermissao);
            AcoesAtribuicoesToolButton.Enabled = Permissao.TemPermissao(TipoModulo.UsuariosAtribuicao);
            // If Listar fails before a data source is assigned, this handler stays attached, and
            // the first later search that succeeds loads its first page through it.
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;
            List<GrupoModel> grupos = Consultar<GrupoModel>().OrderBy(ob => ob.Nome).ToList();

            // The entry is created without setting Id. Preencher adds a group restriction only
            // when Id is above 0, and LimparButtonClick's MoveFirst returns the combo to this
            // entry.
            grupos.Insert(0, new GrupoModel { Nome = "Todos" });
            GruposListaSource.DataSource = grupos;
            Listar();
            UsuariosViewSource.ServiceLocator = ServiceLocator;
        }

        /// <summary>
        /// Only filters that differ from their default add a restriction. For AtivoComboBox, index
        /// 1 ("Ativados") adds Ativo = true, index 2 ("Desativados") adds Ativo = false, and index
        /// 0 adds nothing. Blank or whitespace-only name and login boxes are ignored. The criteria
        /// is returned without ordering so that Listar can clone it for counting before the order
        /// is added.
        /// </summary>
        private ICriteria Preencher(ISession session)
        {
            ICriteria criterios = session.CreateCriteria<UsuarioModel>();

            if (AtivoComboBox.SelectedIndex > 0)
            {
                criterios.Add(Restrictions.Eq("Ativo", AtivoComboBox.SelectedIndex == 1));
            }
            if (!NomeTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                // The text is passed as typed, without trimming. The whitespace check above only
                // decides whether the restriction is added at all.
                criterios.Add(RestrictionsEx.AdvancedLike("Nome", NomeTextBox.Text));
            }
            if (!LoginTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                criterios.Add(RestrictionsEx.AdvancedLike("Login", LoginTextBox.Text));
            }

            // The as cast yields null when the list is empty or the current item is not a
            // GrupoModel, and the null check below then skips the group filter.
            GrupoModel grupo = GruposListaSource.Current as GrupoModel;

            // Filtering by group joins through the Grupos association under the alias "g" and
            // compares the linked group's Id.
            if (grupo != null && grupo.Id > 0)
            {
                criterios.CreateAlias("Grupos", "g");
                criterios.Add(RestrictionsEx.Eq("g.Grupo.Id", grupo.Id));
            }

            AutorModel autor = AutorControl.Autor;

            // A specific author takes precedence. Only when no author is chosen and an author type
            // is selected does the query join through Autores to Autor and compare TipoAutor
            // instead.
            if (autor != null && autor.Id > 0)
            {
                // The alias "a" is created in only one of the two branches, so the same alias is
                // never added twice to the criteria.
                criterios.CreateAlias("Autores", "a");
                criterios.Add(RestrictionsEx.Eq("a.Autor.Id", autor.Id));
            }
            else if (AutorControl.TipoAutor != TipoAutor.Todos)
            {
                criterios.CreateAlias("Autores", "a");
                // The second alias is needed because TipoAutor sits on the author itself, one
                // association beyond the Autores link rows.
                criterios.CreateAlias("a.Autor", "aut");
                criterios.Add(RestrictionsEx.Eq("aut.TipoAutor", AutorControl.TipoAutor));
            }

            return criterios;
        }

        /// <summary>
        /// The clone is taken before the ordering is added, so Paginacao receives an unordered
        /// copy, while _criterios keeps the Nome-then-Login order for fetching pages. The value
        /// Paginacao returns is shown as the total record count. Any failure is shown to the user
        /// and not rethrown.
        /// </summary>
        protected virtual void Listar()
        {
            try
            {
                // The criteria is built on this view's Session. Paginar later lists pages through
                // the same session, and Excluir deletes through it.
                _criterios = Preencher(Session);
                // The clone carries the same restrictions and aliases. Ordering added below goes
                // only to _criterios, not to the copy sent for counting.
                ICriteria criterio = _criterios.Clone() as ICriteria;

                _criterios.AddOrder(Order.Asc("Nome"));
                _criterios.AddOrder(Order.Asc("Login"));
                // Paginacao receives PaginacaoSource, and its returned total becomes the label
                // text. The new data source it assigns is what triggers the page load through the
                // DataSourceChanged handlers.
                PaginacaoTotalRegistrosToolLabel.Text = Paginacao(criterio, PaginacaoSource).ToString();
            }
            catch (Exception e)
            {
                // When Excecao returns false, the bare throw rethrows the same exception with its
                // original stack trace.
                if (!Excecao(e)) throw;
            }
        }

        /// <summary>
        /// The list is requeried whenever the new-user form closes, whether or not anything was
        /// saved.
        /// </summary>
        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // With no user passed, the form opens for a new record, and Carregar is called
                // without an entity.
                Formulario<CadastrarView> form = this.ObterNovoForm<CadastrarView>(TipoModulo.UsuariosCadastro, "Usuários - Cadastro");

                form.Controle.Carregar();
                // The lambda captures this view, so the requery runs in this view's session even
                // though the new user was saved by the other form.
                form.FormClosed += (o, args) => { Listar(); };
                form.Show(ParentForm);
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// Administrators and the logged-in user are skipped silently, so they are never deleted
        /// from this screen. Any open user or permission form for a user is closed before that user
        /// is refreshed and deleted in this view's session.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Excluir(IEnumerable<UsuarioModel> lista)
        {
            try
            {
                foreach (UsuarioModel usuario in lista)
                {
                    if (!usuario.Administrador && usuario.Id != Usuario.Id)
                    {
                        FecharFormulario(TipoModulo.UsuariosCadastro, usuario);
                        FecharFormulario(TipoModulo.Permissoes, usuario);
                        // Refresh re-reads the row into this instance before Delete, discarding
                        // any values that were edited in the grid but not saved.
                        Session.Refresh(usuario);
                        Session.Delete(usuario);
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }

            return false;
        }

        /// <summary>
        /// The number of selected rows is passed to the confirmation prompt, and nothing is deleted
        /// if the user declines.
        /// </summary>
        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Rows are read from the grid's selection, so several users can be deleted in one
            // action.
            List<UsuarioModel> lista = this.ObterLinhas<UsuarioModel>(ListaGridView, true);

            if (!this.ConfirmarExclusao(lista.Count))
            {
                return;
            }
            if (!Excluir(lista))
            {
                return;
            }
            Listar();
        }

        /// <summary>
        /// The current row of UsuariosViewSource is used; Alterar ignores a null current row.
        /// </summary>
        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                Alterar(UsuariosViewSource.Current as UsuarioModel);
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// Nothing happens for a null user, an administrator, or a user whose edit form is already
        /// open. The form loads the user through its own session. When the form closes, this view's
        /// instance is evicted, its Autores and Grupos are reassigned from fresh queries, and it is
        /// refreshed, so the grid shows what the other session saved. The list is then requeried.
        /// </summary>
        private void Alterar(UsuarioModel usuario)
        {
            try
            {
                if (usuario == null || usuario.Administrador || FormularioAberto(TipoModulo.UsuariosCadastro, usuario))
                {
                    return;
                }

                // The user passed here is the same value that FormularioAberto and
                // FecharFormulario receive with TipoModulo.UsuariosCadastro.
                Formulario<CadastrarView> form = this.ObterNovoForm<CadastrarView>(TipoModulo.UsuariosCadastro, ParentForm.Text + " - Cadastro", usuario);
                form.Controle.Carregar(form.Controle.Session.Get(usuario));
                form.FormClosed += (o, args) => {
                                                    // Evict comes first, so reassigning Autores and
                                                    // Grupos on this instance is not tracked by this
                                                    // session as a change to persist. Refresh then
                                                    // reloads its state from the database.
                                                    Session.Evict(usuario);
                                                    // Both queries read the link rows that point to this
                                                    // user, giving the instance the associations that
                                                    // the other form may have changed.
                                                    usuario.Autores = Session.Query<AutorUsuarioModel>().Where(w => w.Usuario == usuario).ToList();
                                                    usuario.Grupos = Session.Query<GrupoUsuarioModel>().Where(w => w.Usuario == usuario).ToList();
                                                    Session.Refresh(usuario);
                                                    // Listar rebuilds _criterios, so the grid shows the
                                                    // edited values with the current filters.
                                                    Listar();
                                                };
                form.Show(ParentForm);
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// Opens at most one permission form per user. The form receives the user loaded through
        /// its own session, not this view's instance.
        /// </summary>
        protected virtual void AcoesPermissoesToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                UsuarioModel usuario = UsuariosViewSource.Current as UsuarioModel;

                if (usuario != null && !FormularioAberto(TipoModulo.Permissoes, usuario))
                {
                    Formulario<PermissoesView> form = this.ObterForm<PermissoesView>(TipoModulo.Permissoes, ParentForm.Text + " - Permissões", usuario);
                    // Passing the form's own session to Get means the permission form works on an
                    // instance this view's session does not hold.
                    ISession session = form.Controle.Session;

                    form.Controle.Carregar(session.Get(usuario));
                    form.Show(ParentForm);
                }
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// This works like the permission action but is keyed on TipoModulo.UsuariosAtribuir, so
        /// the two kinds of form are tracked separately.
        /// </summary>
        protected virtual void AcoesAtribuicoesToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                UsuarioModel usuario = UsuariosViewSource.Current as UsuarioModel;

                if (usuario != null && !FormularioAberto(TipoModulo.UsuariosAtribuicao, usuario))
                {
                    Formulario<AtribuicoesView> form = this.ObterForm<AtribuicoesView>(TipoModulo.UsuariosAtribuicao, ParentForm.Text + " - Atribuições", usuario);
                    ISession session = form.Controle.Session;

                    // The assignment form receives the user loaded through its own session, like
                    // the permission form.
                    form.Controle.Carregar(session.Get(usuario));
                    form.Show(ParentForm);
                }
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// Edits the first selected row; when no row is selected, FirstOrDefault yields null and
        /// Alterar does nothing.
        /// </summary>
        private void ListaGridViewCellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // The clicked cell is not used; the selection decides which user is edited.
            Alterar(this.ObterLinhas<UsuarioModel>(ListaGridView, true).FirstOrDefault());
        }

        /// <summary>
        /// Prints the report for the selected rows only, and does nothing when no row is selected.
        /// </summary>
        private void AcoesFichaToolButtonClick(object sender, EventArgs e)
        {
            List<UsuarioModel> lista = this.ObterLinhas<UsuarioModel>(ListaGridView, true);

            if (!lista.Any())
            {
                return;
            }
            // The selected users are passed on as the list, so RelacaoDetalhada takes the Id
            // branch.
            GerarRelatorio<UsuarioReport, List<UsuarioModel>>(RelacaoDetalhada, lista);
        }

        /// <summary>
        /// Passing null makes RelacaoDetalhada rebuild the query from the current search filters
        /// instead of a list of Ids.
        /// </summary>
        private void AcoesRelacaoMenuItemClick(object sender, EventArgs e)
        {
            GerarRelatorio<UsuarioReport, List<UsuarioModel>>(RelacaoDetalhada, null);
        }

        /// <summary>
        /// With a list, the report selects those users by Id. With null, Preencher must read the
        /// filter controls, so it runs through Invoke on the UI thread, and the Nome/Login order is
        /// added only in that branch. The Permissoes subreport gets its own data from
        /// PermissaoTransfer.
        /// </summary>
        private void RelacaoDetalhada(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, ISession session, List<UsuarioModel> usuarios)
        {
            ICriteria criterios = null;

            if (usuarios != null)
            {
                // Only the Ids are sent, so the report reads each user's current database state
                // through the report's session, not the grid's objects.
                criterios = session.CreateCriteria<UsuarioModel>().Add(Restrictions.In("Id", usuarios.Select(s => s.Id).ToList()));
            }
            else
            {
                // Invoke blocks until the delegate has run on the UI thread, so criterios is set
                // before the ordering lines below. The criteria is created on the session passed
                // in, not on the view's Session.
                Invoke((Action)(() => criterios = Preencher(session)));
                criterios.AddOrder(Order.Asc("Nome"));
                criterios.AddOrder(Order.Asc("Login"));
            }
            IEnumerable<UsuarioTransfer> lista = UsuarioTransfer.Listar(criterios);
            relatorio.SetDataSource(lista);
            // PermissaoTransfer.Listar receives only the session, so the subreport rows are not
            // narrowed by the selection or the search filters in this method.
            relatorio.Subreports["Permissoes"].SetDataSource(PermissaoTransfer.Listar(session));
            relatorio.SummaryInfo.ReportTitle = "Relatório de Usuários";
        }

        private void PesquisarButtonClick(object sender, EventArgs e)
        {
            Listar();
        }

        /// <summary>
        /// The current item of PaginacaoSource is taken as the zero-based offset of the page's
        /// first row. For example, an offset of 40 with PaginacaoRegistros at 20 loads the 41st to
        /// 60th users in Nome/Login order.
        /// </summary>
        private void Paginar()
        {
            // The cast expects PaginacaoSource to hold int items and to have a current item. A
            // null data source is filtered out before this call by PaginacaoSourceChanged.
            int primeiro = (int)PaginacaoSource.Current;

            // SetFirstResult and SetMaxResults change _criterios in place, and each call
            // overwrites the bounds from the page before. Listar builds a new criteria for each
            // search, so no bounds carry over between searches.
            _criterios.SetFirstResult(primeiro).SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);
            // List runs the query with the order added in Listar, so page boundaries stay stable
            // from one page to the next.
            UsuariosViewSource.DataSource = _criterios.List();
        }

        /// <summary>
        /// Runs once, on the first data source change. It loads the first page and then swaps
        /// itself for the permanent handler, which also reacts to position changes made with the
        /// navigator buttons.
        /// </summary>
        private void PaginacaoSourceChangedInit(object sender, EventArgs e)
        {
            Paginar();
            // The init handler is removed before the permanent one is added, so it runs only once,
            // however many searches follow.
            PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
            // The same handler serves both events, so a new search and a page move both go through
            // the null and position checks before Paginar.
            PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
        }

        /// <summary>
        /// A null data source comes from LimparButtonClick. Skipping it avoids casting a null
        /// Current to int inside Paginar.
        /// </summary>
        private void PaginacaoSourceChanged(object sender, EventArgs e)
        {
            // The sender is PaginacaoSource for both events that this handler is attached to.
            if (((BindingSource)sender).DataSource == null)
            {
                return;
            }
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (PaginacaoSource.Position < 0) return;
            Paginar();
        }

        /// <summary>
        /// Resets every filter to its default and empties the pager and the record count without
        /// running a new query.
        /// </summary>
        private void LimparButtonClick(object sender, EventArgs e)
        {
            AtivoComboBox.SelectedIndex = 0;
            NomeTextBox.Clear();
            LoginTextBox.Clear();
            GruposListaSource.MoveFirst();
            AutorControl.ReiniciarCampos();
            // Clearing the data source raises DataSourceChanged. PaginacaoSourceChanged returns
            // early on null, so no query runs.
            PaginacaoSource.DataSource = null;
            PaginacaoTotalRegistrosToolLabel.Text = "0";
        }

        /// <summary>
        /// Releases the designer-created components, including the BindingSources and the
        /// navigator, before the base view disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. The grid binds to UsuariosViewSource, and the group
        /// combo shows Nome from GruposListaSource. The navigator is bound to PaginacaoSource, so
        /// its buttons move the position that triggers Paginar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListarView));
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.ativoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loginDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gruposDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoresDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsuariosViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.PesquisaFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AtivoPanel = new System.Windows.Forms.Panel();
            this.AtivoComboBox = new System.Windows.Forms.ComboBox();
            this.AtivoLabel = new System.Windows.Forms.Label();
            this.NomePanel = new System.Windows.Forms.Panel();
            this.NomeLabel = new System.Windows.Forms.Label();
            this.NomeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.LoginPanel = new System.Windows.Forms.Panel();
            this.LoginLabel = new System.Windows.Forms.Label();
            this.LoginTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.GrupoPanel = new System.Windows.Forms.Panel();
            this.GrupoComboBox = new System.Windows.Forms.ComboBox();
            this.GruposListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.GrupoLabel = new System.Windows.Forms.Label();
            this.AutorControl = new Cydebex.Siscam.Desktop.Controls.AutorControl();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.LimparButton = new System.Windows.Forms.Button();
            this.PesquisarButton = new System.Windows.Forms.Button();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesAlterarToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesPermissoesToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesAtribuicoesToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador2ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesFichaToolButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesRelacaoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsuariosViewSource)).BeginInit();
            this.PesquisaFlowPanel.SuspendLayout();
            this.AtivoPanel.SuspendLayout();
            this.NomePanel.SuspendLayout();
            this.LoginPanel.SuspendLayout();
            this.GrupoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GruposListaSource)).BeginInit();
            this.BotoesPanel.SuspendLayout();
            this.AcoesTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).BeginInit();
            this.PaginacaoTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ListaGridView
            // 
            this.ListaGridView.AccessibleDescription = "Resultados da pesquisa";
            this.ListaGridView.AccessibleName = "Tabela";
            this.ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ListaGridView.AllowUserToAddRows = false;
            this.ListaGridView.AllowUserToDeleteRows = false;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ativoDataGridViewCheckBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.loginDataGridViewTextBoxColumn,
            this.gruposDataGridViewTextBoxColumn,
            this.autoresDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.UsuariosViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 81);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(901, 444);
            this.ListaGridView.TabIndex = 1;
            this.ListaGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ListaGridViewCellDoubleClick);
            // 
            // ativoDataGridViewCheckBoxColumn
            // 
            this.ativoDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ativoDataGridViewCheckBoxColumn.DataPropertyName = "Ativo";
            this.ativoDataGridViewCheckBoxColumn.HeaderText = "Ativo";
            this.ativoDataGridViewCheckBoxColumn.Name = "ativoDataGridViewCheckBoxColumn";
            this.ativoDataGridViewCheckBoxColumn.Width = 37;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            // 
            // loginDataGridViewTextBoxColumn
            // 
            this.loginDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.loginDataGridViewTextBoxColumn.DataPropertyName = "Login";
            this.loginDataGridViewTextBoxColumn.HeaderText = "Login";
            this.loginDataGridViewTextBoxColumn.Name = "loginDataGridViewTextBoxColumn";
            this.loginDataGridViewTextBoxColumn.ReadOnly = true;
            this.loginDataGridViewTextBoxColumn.Width = 58;
            // 
            // gruposDataGridViewTextBoxColumn
            // 
            this.gruposDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gruposDataGridViewTextBoxColumn.DataPropertyName = "GruposDescricao";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gruposDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.gruposDataGridViewTextBoxColumn.HeaderText = "Grupos";
            this.gruposDataGridViewTextBoxColumn.Name = "gruposDataGridViewTextBoxColumn";
            this.gruposDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // autoresDataGridViewTextBoxColumn
            // 
            this.autoresDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.autoresDataGridViewTextBoxColumn.DataPropertyName = "AutoresDescricao";
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.autoresDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.autoresDataGridViewTextBoxColumn.HeaderText = "Autores";
            this.autoresDataGridViewTextBoxColumn.Name = "autoresDataGridViewTextBoxColumn";
            this.autoresDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // UsuariosViewSource
            // 
            this.UsuariosViewSource.AllowNew = false;
            this.UsuariosViewSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.UsuarioModel);
            // 
            // PesquisaFlowPanel
            // 
            this.PesquisaFlowPanel.AutoSize = true;
            this.PesquisaFlowPanel.Controls.Add(this.AtivoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.NomePanel);
            this.PesquisaFlowPanel.Controls.Add(this.LoginPanel);
            this.PesquisaFlowPanel.Controls.Add(this.GrupoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.AutorControl);
            this.PesquisaFlowPanel.Controls.Add(this.BotoesPanel);
            this.PesquisaFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PesquisaFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            this.PesquisaFlowPanel.Size = new System.Drawing.Size(950, 81);
            this.PesquisaFlowPanel.TabIndex = 2;
            // 
            // AtivoPanel
            // 
            this.AtivoPanel.AutoSize = true;
            this.AtivoPanel.Controls.Add(this.AtivoComboBox);
            this.AtivoPanel.Controls.Add(this.AtivoLabel);
            this.AtivoPanel.Location = new System.Drawing.Point(0, 0);
            this.AtivoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AtivoPanel.Name = "AtivoPanel";
            this.AtivoPanel.Size = new System.Drawing.Size(132, 41);
            this.AtivoPanel.TabIndex = 0;
            // 
            // AtivoComboBox
            // 
            this.AtivoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AtivoComboBox.FormattingEnabled = true;
            this.AtivoComboBox.Items.AddRange(new object[] {
            "Todos",
            "Ativados",
            "Desativados"});
            this.AtivoComboBox.Location = new System.Drawing.Point(3, 17);
            this.AtivoComboBox.Name = "AtivoComboBox";
            this.AtivoComboBox.Size = new System.Drawing.Size(126, 21);
            this.AtivoComboBox.TabIndex = 1;
            // 
            // AtivoLabel
            // 
            this.AtivoLabel.AutoSize = true;
            this.AtivoLabel.Location = new System.Drawing.Point(0, 0);
            this.AtivoLabel.Name = "AtivoLabel";
            this.AtivoLabel.Size = new System.Drawing.Size(31, 13);
            this.AtivoLabel.TabIndex = 0;
            this.AtivoLabel.Text = "Ativo";
            // 
            // NomePanel
            // 
            this.NomePanel.AutoSize = true;
            this.NomePanel.Controls.Add(this.NomeLabel);
            this.NomePanel.Controls.Add(this.NomeTextBox);
            this.NomePanel.Location = new System.Drawing.Point(132, 0);
            this.NomePanel.Margin = new System.Windows.Forms.Padding(0);
            this.NomePanel.Name = "NomePanel";
            this.NomePanel.Size = new System.Drawing.Size(287, 40);
            this.NomePanel.TabIndex = 1;
            // 
            // NomeLabel
            // 
            this.NomeLabel.AutoSize = true;
            this.NomeLabel.Location = new System.Drawing.Point(0, 3);
            this.NomeLabel.Name = "NomeLabel";
            this.NomeLabel.Size = new System.Drawing.Size(35, 13);
            this.NomeLabel.TabIndex = 0;
            this.NomeLabel.Text = "Nome";
            // 
            // NomeTextBox
            // 
            this.NomeTextBox.BaseText = "";
            this.NomeTextBox.Location = new System.Drawing.Point(3, 17);
            this.NomeTextBox.MaxLength = 255;
            this.NomeTextBox.Name = "NomeTextBox";
            this.NomeTextBox.Required = false;
            this.NomeTextBox.Size = new System.Drawing.Size(281, 20);
            this.NomeTextBox.TabIndex = 1;
            // 
            // LoginPanel
            // 
            this.LoginPanel.AutoSize = true;
            this.LoginPanel.Controls.Add(this.LoginLabel);
            this.LoginPanel.Controls.Add(this.LoginTextBox);
            this.LoginPanel.Location = new System.Drawing.Point(419, 0);
            this.LoginPanel.Margin = new System.Windows.Forms.Padding(0);
            this.LoginPanel.Name = "LoginPanel";
            this.LoginPanel.Size = new System.Drawing.Size(177, 40);
            this.LoginPanel.TabIndex = 2;
            // 
            // LoginLabel
            // 
            this.LoginLabel.AutoSize = true;
            this.LoginLabel.Location = new System.Drawing.Point(0, 3);
            this.LoginLabel.Name = "LoginLabel";
            this.LoginLabel.Size = new System.Drawing.Size(33, 13);
            this.LoginLabel.TabIndex = 0;
            this.LoginLabel.Text = "Login";
            // 
            // LoginTextBox
            // 
            this.LoginTextBox.BaseText = "";
            this.LoginTextBox.Location = new System.Drawing.Point(3, 17);
            this.LoginTextBox.MaxLength = 2048;
            this.LoginTextBox.Name = "LoginTextBox";
            this.LoginTextBox.Required = false;
            this.LoginTextBox.Size = new System.Drawing.Size(171, 20);
            this.LoginTextBox.TabIndex = 1;
            // 
            // GrupoPanel
            // 
            this.GrupoPanel.AutoSize = true;
            this.GrupoPanel.Controls.Add(this.GrupoComboBox);
            this.GrupoPanel.Controls.Add(this.GrupoLabel);
            this.GrupoPanel.Location = new System.Drawing.Point(596, 0);
            this.GrupoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.GrupoPanel.Name = "GrupoPanel";
            this.GrupoPanel.Size = new System.Drawing.Size(165, 41);
            this.GrupoPanel.TabIndex = 3;
            // 
            // GrupoComboBox
            // 
            this.GrupoComboBox.DataSource = this.GruposListaSource;
            this.GrupoComboBox.DisplayMember = "Nome";
            this.GrupoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GrupoComboBox.FormattingEnabled = true;
            this.GrupoComboBox.Location = new System.Drawing.Point(3, 17);
            this.GrupoComboBox.Name = "GrupoComboBox";
            this.GrupoComboBox.Size = new System.Drawing.Size(159, 21);
            this.GrupoComboBox.TabIndex = 2;
            this.GrupoComboBox.ValueMember = "Id";
            // 
            // GruposListaSource
            // 
            this.GruposListaSource.AllowNew = false;
            this.GruposListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.GrupoModel);
            // 
            // GrupoLabel
            // 
            this.GrupoLabel.AutoSize = true;
            this.GrupoLabel.Location = new System.Drawing.Point(0, 3);
            this.GrupoLabel.Name = "GrupoLabel";
            this.GrupoLabel.Size = new System.Drawing.Size(36, 13);
            this.GrupoLabel.TabIndex = 0;
            this.GrupoLabel.Text = "Grupo";
            // 
            // AutorControl
            // 
            this.AutorControl.AutoSize = true;
            this.AutorControl.Location = new System.Drawing.Point(0, 41);
            this.AutorControl.Margin = new System.Windows.Forms.Padding(0);
            this.AutorControl.MinimumSize = new System.Drawing.Size(400, 0);
            this.AutorControl.MostrarCadastro = false;
            this.AutorControl.MostrarIniciativas = false;
            this.AutorControl.MostrarIniciativaTodas = false;
            this.AutorControl.MostrarTodos = true;
            this.AutorControl.Name = "AutorControl";
            this.AutorControl.SelecionarAutomaticamentePrimeiro = true;
            this.AutorControl.Size = new System.Drawing.Size(400, 38);
            this.AutorControl.TabIndex = 4;
            this.AutorControl.TextoAutor = "Autor";
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoScroll = true;
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.LimparButton);
            this.BotoesPanel.Controls.Add(this.PesquisarButton);
            this.BotoesPanel.Location = new System.Drawing.Point(400, 41);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(92, 40);
            this.BotoesPanel.TabIndex = 5;
            // 
            // LimparButton
            // 
            this.LimparButton.AccessibleDescription = "Limpar campos da pesquisa";
            this.LimparButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeLimpar;
            this.LimparButton.Location = new System.Drawing.Point(49, 3);
            this.LimparButton.Name = "LimparButton";
            this.LimparButton.Size = new System.Drawing.Size(40, 34);
            this.LimparButton.TabIndex = 1;
            this.LimparButton.UseVisualStyleBackColor = true;
            this.LimparButton.Click += new System.EventHandler(this.LimparButtonClick);
            // 
            // PesquisarButton
            // 
            this.PesquisarButton.AccessibleDescription = "Pesquisar usuários";
            this.PesquisarButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconePesquisa;
            this.PesquisarButton.Location = new System.Drawing.Point(5, 3);
            this.PesquisarButton.Name = "PesquisarButton";
            this.PesquisarButton.Size = new System.Drawing.Size(40, 34);
            this.PesquisarButton.TabIndex = 0;
            this.PesquisarButton.UseVisualStyleBackColor = true;
            this.PesquisarButton.Click += new System.EventHandler(this.PesquisarButtonClick);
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
            this.AcoesSeparador1ToolItem,
            this.AcoesPermissoesToolButton,
            this.AcoesAtribuicoesToolButton,
            this.AcoesSeparador2ToolItem,
            this.AcoesFichaToolButton});
            this.AcoesTool.Location = new System.Drawing.Point(901, 81);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(49, 469);
            this.AcoesTool.TabIndex = 3;
            this.AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            this.AcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            this.AcoesIncluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesIncluirToolButton.Text = "Incluir";
            this.AcoesIncluirToolButton.Click += new System.EventHandler(this.AcoesIncluirToolButtonClick);
            // 
            // AcoesAlterarToolButton
            // 
            this.AcoesAlterarToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesAlterarToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAlterar;
            this.AcoesAlterarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
            this.AcoesAlterarToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesAlterarToolButton.Text = "Alterar";
            this.AcoesAlterarToolButton.Click += new System.EventHandler(this.AcoesAlterarToolButtonClick);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AcoesSeparador1ToolItem
            // 
            this.AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
            this.AcoesSeparador1ToolItem.Size = new System.Drawing.Size(46, 6);
            // 
            // AcoesPermissoesToolButton
            // 
            this.AcoesPermissoesToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesPermissoesToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconePermissoes;
            this.AcoesPermissoesToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesPermissoesToolButton.Name = "AcoesPermissoesToolButton";
            this.AcoesPermissoesToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesPermissoesToolButton.Text = "Permissões";
            this.AcoesPermissoesToolButton.Click += new System.EventHandler(this.AcoesPermissoesToolButtonClick);
            // 
            // AcoesAtribuicoesToolButton
            // 
            this.AcoesAtribuicoesToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesAtribuicoesToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeVinculo;
            this.AcoesAtribuicoesToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesAtribuicoesToolButton.Name = "AcoesAtribuicoesToolButton";
            this.AcoesAtribuicoesToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesAtribuicoesToolButton.Text = "Atribuições";
            this.AcoesAtribuicoesToolButton.Click += new System.EventHandler(this.AcoesAtribuicoesToolButtonClick);
            // 
            // AcoesSeparador2ToolItem
            // 
            this.AcoesSeparador2ToolItem.Name = "AcoesSeparador2ToolItem";
            this.AcoesSeparador2ToolItem.Size = new System.Drawing.Size(46, 6);
            // 
            // AcoesFichaToolButton
            // 
            this.AcoesFichaToolButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.AcoesFichaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesFichaToolButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesRelacaoMenuItem});
            this.AcoesFichaToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
            this.AcoesFichaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesFichaToolButton.Name = "AcoesFichaToolButton";
            this.AcoesFichaToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesFichaToolButton.Text = "Ficha";
            this.AcoesFichaToolButton.ButtonClick += new System.EventHandler(this.AcoesFichaToolButtonClick);
            // 
            // AcoesRelacaoMenuItem
            // 
            this.AcoesRelacaoMenuItem.Name = "AcoesRelacaoMenuItem";
            this.AcoesRelacaoMenuItem.Size = new System.Drawing.Size(115, 22);
            this.AcoesRelacaoMenuItem.Text = "&Relação";
            this.AcoesRelacaoMenuItem.Click += new System.EventHandler(this.AcoesRelacaoMenuItemClick);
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
            this.PaginacaoTool.Location = new System.Drawing.Point(0, 525);
            this.PaginacaoTool.MoveFirstItem = this.PaginacaoPrimeiraPaginaToolButton;
            this.PaginacaoTool.MoveLastItem = this.PaginacaoUltimaPaginaToolButton;
            this.PaginacaoTool.MoveNextItem = this.PaginacaoProximaPaginaToolButton;
            this.PaginacaoTool.MovePreviousItem = this.PaginacaoPaginaAnteriorToolButton;
            this.PaginacaoTool.Name = "PaginacaoTool";
            this.PaginacaoTool.PositionItem = this.PaginacaoPaginaAtualToolTextBox;
            this.PaginacaoTool.ShowItemToolTips = false;
            this.PaginacaoTool.Size = new System.Drawing.Size(901, 25);
            this.PaginacaoTool.TabIndex = 4;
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
            // ListarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(this.PaginacaoTool);
            this.Controls.Add(this.AcoesTool);
            this.Controls.Add(this.PesquisaFlowPanel);
            this.MinimumSize = new System.Drawing.Size(950, 550);
            this.Name = "ListarView";
            this.Size = new System.Drawing.Size(950, 550);
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsuariosViewSource)).EndInit();
            this.PesquisaFlowPanel.ResumeLayout(false);
            this.PesquisaFlowPanel.PerformLayout();
            this.AtivoPanel.ResumeLayout(false);
            this.AtivoPanel.PerformLayout();
            this.NomePanel.ResumeLayout(false);
            this.NomePanel.PerformLayout();
            this.LoginPanel.ResumeLayout(false);
            this.LoginPanel.PerformLayout();
            this.GrupoPanel.ResumeLayout(false);
            this.GrupoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GruposListaSource)).EndInit();
            this.BotoesPanel.ResumeLayout(false);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).EndInit();
            this.PaginacaoTool.ResumeLayout(false);
            this.PaginacaoTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
