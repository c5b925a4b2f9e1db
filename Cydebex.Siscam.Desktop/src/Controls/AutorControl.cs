using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Linq;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Desktop.Views.Autores.Correspondentes;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Descriptions;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Desktop.Controls
{
    public partial class AutorControl : UserControl
    {
        /// <summary>
        /// Nearest BaseView ancestor, found by walking Parent in OnCreateControl. It supplies the
        /// session, service locator, user and view id.
        /// </summary>
        private BaseView _view;

        /// <summary>
        /// Items bound to the type combo box. They are filled from TiposAutor when set, or
        /// otherwise from the types present in the loaded authors.
        /// </summary>
        private readonly BindingList<TipoAutorDescricao> _tiposAutorDescricao =
            new BindingList<TipoAutorDescricao>();

        /// <summary>
        /// Session taken from the host view. It stays null when no BaseView ancestor exists, and
        /// then no database query runs.
        /// </summary>
        private ISession _session;
        /// <summary>
        /// Authors loaded from the session, kept in memory so that changing type or exclusions
        /// filters this list instead of querying again.
        /// </summary>
        private List<AutorModel> _autores;
        private List<TipoAutor> _cadastros;
        /// <summary>
        /// True only when TiposAutor was given a non-empty list. It makes database queries restrict
        /// to those types and stops the type list from being rebuilt out of the loaded authors.
        /// </summary>
        private bool _tiposAutorInicializado;
        private List<TipoAutor> _tiposAutor = new List<TipoAutor>();
        private readonly BindingList<AutorIniciativaDescricao> _iniciativas = new BindingList<AutorIniciativaDescricao>();
        /// <summary>
        /// Author requested before the handle existed. It is selected, and appended to _autores if
        /// the query missed it, during OnCreateControl, and it suppresses automatic first-item
        /// selection.
        /// </summary>
        private AutorModel _autor;
        /// <summary>
        /// Authors hidden from the tree by the Remover methods. CarregarAutores filters them out,
        /// compared with _autorComparer, and adding an author takes it back out of this list.
        /// </summary>
        private readonly List<AutorModel> _except = new List<AutorModel>();
        private readonly EntidadeComparer<AutorModel> _autorComparer = new EntidadeComparer<AutorModel>();
        private bool _mostrarTodos;

        /// <summary>
        /// Tags each registration menu item with its author type so AjustarCadastro can show only
        /// the items listed in Cadastros. Both correspondent and both supplier items share one type
        /// each.
        /// </summary>
        public AutorControl()
        {
            InitializeComponent();

            CorrespondentesCorrespondenteToolStripMenuItem.Tag = TipoAutor.Correspondente;
            CorrespondentesEntidadeToolStripMenuItem.Tag = TipoAutor.Correspondente;
            FornecedoresCorrespondenteToolStripMenuItem.Tag = TipoAutor.Fornecedor;
            FornecedoresEntidadeToolStripMenuItem.Tag = TipoAutor.Fornecedor;
            OrgaosInternosToolStripMenuItem.Tag = TipoAutor.OrgaoInterno;
            MesasDiretorasToolStripMenuItem.Tag = TipoAutor.Mesa;
            ComissoesPermanentesToolStripMenuItem.Tag = TipoAutor.ComissaoPermanente;
            ComissoesTemporariasToolStripMenuItem.Tag = TipoAutor.ComissaoTemporaria;
            PrefeitosToolStripMenuItem.Tag = TipoAutor.Prefeito;
            VereadoresToolStripMenuItem.Tag = TipoAutor.Vereador;
            BancadasToolStripMenuItem.Tag = TipoAutor.Bancada;
            FuncionariosToolStripMenuItem.Tag = TipoAutor.Funcionario;

            // Default registration options. The setter runs AjustarCadastro, which returns at once
            // here because no handle exists yet, so OnLoad applies it later.
            Cadastros = new List<TipoAutor> { TipoAutor.Correspondente };

            _iniciativas.AddRange(AutorIniciativaDescricao.Lista);
            // Inserts the "Todas" entry ahead of the binding so the initiative combo starts with
            // it as the first item.
            MostrarIniciativaTodas = true;
            AutorIniciativaBindingSource.DataSource = _iniciativas;

            // Both a committed search and a click on a node are reported as an author selection.
            AutorDropDownSearchBox.CommitSearch += AutorDropDownSearchBoxOnSelectedNodeChanged;
            AutorDropDownSearchBox.NodeClick += AutorDropDownSearchBoxOnSelectedNodeChanged;
        }

        public new string AccessibleName
        {
            get { return AutorDropDownSearchBox.AccessibleName; }
            set
            {
                TipoAutorComboBox.AccessibleName = "Tipo de " + value;
                AutorDropDownSearchBox.AccessibleName = value;
                CadastroSplitButton.AccessibleName = "Cadastrar " + value;
                ListarTodosCheckBox.AccessibleName = "Listar todos " + value;
            }
        }

        public new string AccessibleDescription
        {
            get { return AutorDropDownSearchBox.AccessibleDescription; }
            set
            {
                TipoAutorComboBox.AccessibleDescription = "Tipo de " + value;
                AutorDropDownSearchBox.AccessibleDescription = value;
                CadastroSplitButton.AccessibleDescription = "Cadastrar " + value;
                ListarTodosCheckBox.AccessibleDescription = "Listar todos " + value;
            }
        }

        /// <summary>
        /// The "Todas" entry is recognised by its Tipo cast to int being int.MaxValue. The getter
        /// reports whether it is present, and the setter inserts it at index 0 or removes it, doing
        /// nothing when it is already in the wanted state.
        /// </summary>
        public bool MostrarIniciativaTodas
        {
            get { return _iniciativas.Any(a => (int)a.Tipo == int.MaxValue); }
            set
            {
                var iniciativa = _iniciativas.FirstOrDefault(n => (int)n.Tipo == int.MaxValue);

                if (value)
                {
                    if (iniciativa == null)
                        _iniciativas.Insert(0, new AutorIniciativaDescricao("Todas", (AutorIniciativa)int.MaxValue));
                }
                else if (iniciativa != null)
                    _iniciativas.Remove(iniciativa);
            }
        }

        /// <summary>
        /// Relays the chosen initiative to subscribers. Index -1 happens while the bound list is
        /// empty or being rebound, and is ignored.
        /// </summary>
        private void IniciativaComboBoxOnSelectedValueChanged(object sender, EventArgs e)
        {
            if (IniciativaComboBox.SelectedIndex == -1)
                return;
            OnAutorIniciativaSelecionada(new AutorIniciativaSelecionadoEventArgs { Iniciativa = (AutorIniciativa)IniciativaComboBox.SelectedValue });
        }

        /// <summary>
        /// A type change re-filters the cached authors rather than querying again. It is ignored
        /// until authors have been loaded.
        /// </summary>
        private void TipoAutorComboBoxOnSelectedValueChanged(object sender, EventArgs e)
        {
            if (TipoAutorComboBox.SelectedIndex == -1 ||
                _autores == null)
                return;

            var query = _autores.AsQueryable();
            CarregarAutores(query);

            OnTipoAutorSelecionado(new TipoAutorSelecionadoEventArgs { TipoAutor = (TipoAutor)TipoAutorComboBox.SelectedValue });
        }

        /// <summary>
        /// The event is posted with BeginInvoke, so subscribers run after the search box has
        /// finished handling the commit or click that changed the selection.
        /// </summary>
        private void AutorDropDownSearchBoxOnSelectedNodeChanged(object sender, EventArgs e)
        {
            if (AutorDropDownSearchBox.SelectedNode == null)
                return;

            BeginInvoke(new Action(() =>
                                   OnAutorSelecionado(
                                       new AutorSelecionadoEventArgs
                                           {
                                               Autor = (AutorModel)AutorDropDownSearchBox.SelectedNode.Tag
                                           })));
        }

        /// <summary>
        /// Restricts the offered types. Entries are ordered with any zero-valued type first, since
        /// false sorts before true, and then by description. After creation, the tree is reloaded
        /// from the cached authors, but the database query only uses the new types on the next
        /// load.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<TipoAutor> TiposAutor
        {
            get { return _tiposAutor; }
            set
            {
                _tiposAutorInicializado = value.Any();
                _tiposAutor = value.ToList();
                _tiposAutorDescricao.Clear();
                _tiposAutorDescricao.AddRange(_tiposAutor.Select(s => new TipoAutorDescricao(s)).OrderBy(ob => ob.Tipo != TipoAutor.Todos).ThenBy(ob => ob.Descricao));

                if (IsHandleCreated)
                    CarregarAutores(_autores.AsQueryable());
            }
        }

        /// <summary>
        /// Author types whose registration items are shown in the split button's menu. The list is
        /// copied, so later changes to the caller's list have no effect.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<TipoAutor> Cadastros
        {
            get { return _cadastros; }
            set
            {
                _cadastros = value.ToList();

                AjustarCadastro();
            }
        }

        /// <summary>
        /// Runs only with a handle and a visible button. It clears the button's click delegate,
        /// then wires in the handler of the first menu item, in menu order, whose type is in
        /// Cadastros. With the default Correspondente, the items before
        /// CorrespondentesCorrespondente are hidden, so a plain button click opens that item's
        /// registration form.
        /// </summary>
        private void AjustarCadastro()
        {
            if (!IsHandleCreated)
                return;

            if (!MostrarCadastro)
                return;

            // Without clearing first, each call would add another handler and one click would open
            // several forms.
            RemoveClickEvent(CadastroSplitButton);

            bool inicializado = false;
            foreach (ToolStripItem item in CadastroContextMenuStrip.Items)
            {
                if (_cadastros.Any(a => a == (TipoAutor)item.Tag) &&
                    !inicializado)
                {
                    CadastroSplitButton.Click += GetClickEvent(item);
                    inicializado = true;
                }

                item.Visible = _cadastros.Any(a => a == (TipoAutor)item.Tag);
            }
        }

        /// <summary>
        /// Reads the item's private Events list through reflection, using the static EventClick key
        /// object, and returns the delegate stored under that key, which is null when no handler is
        /// attached.
        /// </summary>
        private EventHandler GetClickEvent(ToolStripItem item)
        {
            // Mono keeps the key under the name ClickEvent.
            object eventClickField = (typeof(ToolStripItem).GetField("EventClick", BindingFlags.NonPublic | BindingFlags.Static) ?? typeof(ToolStripItem).GetField("ClickEvent", BindingFlags.NonPublic | BindingFlags.Static)).GetValue(item);

            return (EventHandler)((EventHandlerList)item.GetType().GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item, null))[eventClickField];
        }

        /// <summary>
        /// A Button keeps its click handlers under the key declared on Control, not on
        /// ToolStripItem. The whole stored delegate is removed, which detaches every subscriber.
        /// </summary>
        private void RemoveClickEvent(Button b)
        {
            object eventClickField = (typeof(Control).GetField("EventClick", BindingFlags.NonPublic | BindingFlags.Static) ?? typeof(Control).GetField("ClickEvent", BindingFlags.NonPublic | BindingFlags.Static)).GetValue(b);

            var events = (EventHandlerList)b.GetType().GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(b, null);
            events.RemoveHandler(eventClickField, events[eventClickField]);
        }

        private void CarregarAutores(IQueryable<AutorModel> query)
        {
            if (TipoAutor != TipoAutor.Todos)
            {
                query = query.Where(w => w.TipoAutor == TipoAutor);
            }

            if (_except.Any())
            {
                query = query.Where(w => !_except.Contains(w, _autorComparer));
            }

            AutorDropDownSearchBox.Nodes.Clear();
            AutorDropDownSearchBox.ShowGroups = MostrarGrupos;

            if (MostrarGrupos)
            {
                foreach (var agrupamento in query.GroupBy(gb => gb.TipoAutor))
                {
                    var nodePai = AutorDropDownSearchBox.Nodes.Add(TipoAutorDescricao.Dicionario[agrupamento.Key]);
                    nodePai.Selectable = false;
                    nodePai.FontStyle = FontStyle.Bold;
                    nodePai.Tag = agrupamento.Key;
                    foreach (var autor in agrupamento)
                        nodePai.Nodes.Add(autor.Descricao).Tag = autor;
                }
            }
            else
            {
                foreach (var autor in query)
                    AutorDropDownSearchBox.Nodes.Add(autor.Descricao).Tag = autor;
            }

            AutorDropDownSearchBox.Sort();

            if (_mostrarTodos)
            {
                AutorDropDownSearchBox.Nodes.Insert(0, new ComboTreeNode("Todos")
                {
                    Tag = new AutorModel(TipoAutor.Todos, "Todos")
                });
            }

            // Automatic selection is skipped when a preset author exists, so OnCreateControl can
            // select that author afterwards. Headers are skipped because they are not selectable.
            if (SelecionarAutomaticamentePrimeiro && _autor == null)
                AutorDropDownSearchBox.SelectedNode = AutorDropDownSearchBox.AllNodes.FirstOrDefault(f => f.Selectable);
        }

        /// <summary>
        /// Type selected during OnCreateControl, applied only when its value is greater than zero.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public TipoAutor TipoAutorPadrao { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public TipoAutor TipoAutor
        {
            get
            {
                if (DesignMode || TipoAutorComboBox.SelectedValue == null || !TipoAutorComboBox.Visible)
                    return TipoAutor.Todos;

                if (TipoAutorComboBox.InvokeRequired)
                    return (TipoAutor)Invoke(new Func<TipoAutor>(() => (TipoAutor)TipoAutorComboBox.SelectedValue));

                return (TipoAutor)TipoAutorComboBox.SelectedValue;
            }
            set
            {
                if (TipoAutorComboBox.InvokeRequired)
                    Invoke(new Action(() => TipoAutorComboBox.SelectedValue = value));
                else
                    TipoAutorComboBox.SelectedValue = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public AutorIniciativa Iniciativa
        {
            // Returns the enum default in design mode. Otherwise it reads the combo value,
            // marshalling to the UI thread when needed.
            get
            {
                if (DesignMode)
                    return default(AutorIniciativa);

                if (IniciativaComboBox.InvokeRequired)
                    return (AutorIniciativa)Invoke(new Func<AutorIniciativa>(() => (AutorIniciativa)IniciativaComboBox.SelectedValue));

                return (AutorIniciativa)IniciativaComboBox.SelectedValue;
            }
            set
            {
                if (IniciativaComboBox.InvokeRequired)
                    Invoke(new Action(() => IniciativaComboBox.SelectedValue = value));
                else
                    IniciativaComboBox.SelectedValue = value;
            }
        }

        public bool SelecionarAutomaticamentePrimeiro { get; set; }

        protected bool MostrarGrupos
        {
            get { return TipoAutor == TipoAutor.Todos; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public List<AutorModel> Autores
        {
            get { return _autores; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AutorModel Autor
        {
            get
            {
                if (!IsHandleCreated)
                    return _autor;

                if (TipoAutorComboBox.InvokeRequired)
                    return (AutorModel)Invoke(new Func<AutorModel>(() => AutorDropDownSearchBox.SelectedNode == null ? null
                                                                         : AutorDropDownSearchBox.SelectedNode.Tag as AutorModel));

                if (AutorDropDownSearchBox.SelectedNode == null)
                    return null;

                return AutorDropDownSearchBox.SelectedNode.Tag as AutorModel;
            }
            set
            {
                // Without a handle, the value is only stored and is applied in OnCreateControl.
                if (!IsHandleCreated)
                {
                    _autor = value;
                    return;
                }

                if (AutorDropDownSearchBox.InvokeRequired)
                {
                    Invoke(new Action(() => AutorDropDownSearchBox.SelectedNode = AutorDropDownSearchBox.AllNodes.Where(w => w.Tag is AutorModel).FirstOrDefault(f => ((AutorModel)f.Tag).Id == value.Id)));
                }
                else
                {
                    // Matches by Id among nodes tagged with an AutorModel, skipping group headers.
                    // When no node matches, the selection is cleared.
                    AutorDropDownSearchBox.SelectedNode = AutorDropDownSearchBox.AllNodes.Where(w => w.Tag is AutorModel).FirstOrDefault(f => ((AutorModel)f.Tag).Id == value.Id);
                }
            }
        }

        private void ListarTodosCheckBoxChanged(object sender, EventArgs e)
        {
            //Ajustado para que o cursor seja waitcursor, pois ao clicar no checkbox, a tela trava até exibir todos os itens,
            Cursor.Current = Cursors.WaitCursor;

            if (_session == null)
                return;

            bool listarTodos = ListarTodosCheckBox.Checked;

            var query = _session.Query<AutorModel>().Where(w => w.TipoAutor != TipoAutor.Todos);

            // The type restriction applies only when TiposAutor was explicitly set with a
            // non-empty list.
            if (_tiposAutor.Any() && _tiposAutorInicializado)
                query = query.Where(w => _tiposAutor.Contains(w.TipoAutor));

            if (!listarTodos)
                query = query.Where(w => w.Ativo);

            _autores = query.ToList();

            // Keeps the preset author in the list even when it is inactive or outside the type
            // filter, so it can still be shown and selected.
            if (_autor != null && _autores.None(n => n.Id == _autor.Id))
                _autores.Add(_autor);

            if (!_tiposAutorInicializado)
            {
                _tiposAutorDescricao.Clear();
                _tiposAutor =
                _autores.GroupBy(gb => gb.TipoAutor)
                    .Select(s => s.Key)
                    .ToList();
                _tiposAutor.Insert(0, TipoAutor.Todos);

                // Notifications are paused while adding and then one reset is raised, so the combo
                // rebinds once instead of once per entry.
                _tiposAutorDescricao.RaiseListChangedEvents = false;
                _tiposAutorDescricao.AddRange(_tiposAutor.Select(s => new TipoAutorDescricao(s)));
                _tiposAutorDescricao.RaiseListChangedEvents = true;
                _tiposAutorDescricao.ResetBindings();
            }

            // Runs the tree rebuild on the in-memory list just loaded.
            var queryLambda = _autores.AsQueryable();

            CarregarAutores(queryLambda);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        ///     Determina se os tipos da autoria será exibido.
        /// </summary>
        [DefaultValue(true)]
        public bool MostrarTipos
        {
            get { return TipoAutorComboBox.Visible; }
            set
            {
                TipoAutorComboBox.Visible = value;
                Ajustar();
            }
        }

        /// <summary>
        /// Lays out the 4-column table: 0 type combo (150), 1 search box (100%), 2 button (60), 3
        /// initiative (200). For example, with types hidden and the button shown, the search box
        /// starts at column 0 and spans 2 columns. With types shown and the button hidden, it
        /// starts at column 1 and spans 2.
        /// </summary>
        private void Ajustar()
        {
            int coluna = 0;
            int colunaSpan = 1;

            if (MostrarTipos)
                coluna++;
            else
                colunaSpan++;

            if (!MostrarCadastro)
            {
                colunaSpan++;
                // With the button hidden, the checkbox also spans into column 2, so it stays
                // right-aligned above the widened search box.
                AutorTableLayoutPanel.SetColumnSpan(ListarTodosCheckBox, 2);
            }
            else
                AutorTableLayoutPanel.SetColumnSpan(ListarTodosCheckBox, 1);

            AutorTableLayoutPanel.SetColumn(AutorDropDownSearchBox, coluna);
            AutorTableLayoutPanel.SetColumnSpan(AutorDropDownSearchBox, colunaSpan);

            // The initiative column is collapsed to zero width rather than removed, so the column
            // indices used above stay valid.
            AutorTableLayoutPanel.ColumnStyles[3].Width = MostrarIniciativas ? 200 : 0;
        }

        /// <summary>
        ///     Determina se o checkbox para exibir somente os items ativos ou todos os items será exibido.
        /// </summary>
        [DefaultValue(true)]
        public bool MostrarListarTodos
        {
            get { return ListarTodosCheckBox.Visible; }
            set { ListarTodosCheckBox.Visible = value; }
        }

        /// <summary>
        ///     Determina se as opções de cadastro estarão visíveis no botão de cadastro.
        /// </summary>
        [DefaultValue(true)]
        public bool MostrarCadastro
        {
            // Setting this rewires the button click for the current Cadastros and recomputes the
            // layout, since the search box spans the button's column when it is hidden.
            get { return CadastroSplitButton.Visible; }
            set
            {
                CadastroSplitButton.Visible = value;
                AjustarCadastro();
                Ajustar();
            }
        }

        [DefaultValue(true)]
        public bool MostrarIniciativas
        {
            // The label and the combo are toggled together, and the initiative column width
            // follows in Ajustar.
            get { return IniciativaComboBox.Visible; }
            set
            {
                IniciativaLabel.Visible = value;
                IniciativaComboBox.Visible = value;
                Ajustar();
            }
        }

        private void BancadasToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        private void ComissoesPermanentesToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        private void ComissoesTemporáriasToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens a registration form and, when it closes with OK, adds the new correspondent to the
        /// tree and selects it, which also takes it out of the exclusion list.
        /// </summary>
        private void CorrespondentesCorrespondenteToolStripMenuItemClick(object sender, EventArgs e)
        {
            var f = _view.ObterNovoForm<CadastrarView>(TipoModulo.CorrespondentesCadastro,
                    "Correspondentes - Correspondente - Cadastro");
            f.Controle.Carregar(false, true);

            if (f.ShowDialog(ParentForm) == DialogResult.OK)
            {
                AdicionarAutor(f.Controle.Correspondente, true);
            }
        }

        private void FornecedoresCorrespondenteToolStripMenuItemClick(object sender, EventArgs e)
        {
            var f = _view.ObterNovoForm<CadastrarView>(TipoModulo.CorrespondentesCadastro,
                    "Fornecedores - Correspondente - Cadastro");

            // The supplier variant sets the author type on the form's control before Carregar is
            // called.
            f.Controle.TipoAutor = TipoAutor.Fornecedor;
            f.Controle.Carregar(false, true);

            if (f.ShowDialog(ParentForm) == DialogResult.OK)
            {
                AdicionarAutor(f.Controle.Correspondente, true);
            }
        }

        /// <summary>
        /// Same flow as the correspondent item, but uses the CorrespondenteProtocolo module and
        /// passes true as Carregar's first argument.
        /// </summary>
        private void CorrespondentesEntidadeToolStripMenuItemClick(object sender, EventArgs e)
        {
            var f = _view.ObterNovoForm<CadastrarView>(TipoModulo.CorrespondentesCadastro,
                    "Correspondentes - Entidade - Cadastro");
            f.Controle.Carregar(true, true);

            if (f.ShowDialog(ParentForm) == DialogResult.OK)
            {
                AdicionarAutor(f.Controle.Correspondente, true);
            }
        }

        private void FornecedoresEntidadesToolStripMenuItemClick(object sender, EventArgs e)
        {
            var f = _view.ObterNovoForm<CadastrarView>(TipoModulo.CorrespondentesCadastro,
                    "Fornecedores - Entidade - Cadastro");

            f.Controle.TipoAutor = TipoAutor.Fornecedor;
            f.Controle.Carregar(true, true);

            if (f.ShowDialog(ParentForm) == DialogResult.OK)
            {
                AdicionarAutor(f.Controle.Correspondente, true);
            }
        }

        private void FuncionariosToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        private void MesasDiretorasToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        private void OrgaosInternosToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        private void PrefeitosToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        private void VereadoresToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        public event EventHandler<AutorSelecionadoEventArgs> AutorSelecionado;
        public event EventHandler<TipoAutorSelecionadoEventArgs> TipoAutorSelecionado;
        public event EventHandler<AutorIniciativaSelecionadoEventArgs> AutorIniciativaSelecionada;

        /// <summary>
        /// Each On* helper raises its event only when there is at least one subscriber.
        /// </summary>
        protected virtual void OnAutorSelecionado(AutorSelecionadoEventArgs e)
        {
            if (AutorSelecionado != null)
                AutorSelecionado(this, e);
        }

        protected virtual void OnTipoAutorSelecionado(TipoAutorSelecionadoEventArgs e)
        {
            if (TipoAutorSelecionado != null)
                TipoAutorSelecionado(this, e);
        }

        protected virtual void OnAutorIniciativaSelecionada(AutorIniciativaSelecionadoEventArgs e)
        {
            if (AutorIniciativaSelecionada != null)
                AutorIniciativaSelecionada(this, e);
        }

        /// <summary>
        /// Performs first-time setup once the control exists: find the host view, restore the saved
        /// setting, load authors, bind types, select the preset, size and lay out, and only then
        /// hook the combo events.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            Control p = Parent;

            // Climbs the parent chain until a BaseView is found or the top is reached. The
            // assignment inside the condition stores the match.
            while (p != null && (_view = p as BaseView) == null)
                p = p.Parent;

            if (_view != null)
            {
                _session = _view.Session;

                try
                {
                    // Setting key is the view id plus the control name, so two pickers on one
                    // screen keep separate values. Any failure while reading is swallowed and
                    // leaves the checkbox unchanged.
                    var config = _view.ServiceLocator.Get<ConfiguracaoService>().Get<AutorControlConfiguracao>(TipoSistema.Siscam, _view.Usuario, _view.ViewId + "." + Name + ".");

                    if (config != null)
                    {
                        // If this changes the value, CheckedChanged runs
                        // ListarTodosCheckBoxChanged, which can already query, because _session is
                        // set above.
                        ListarTodosCheckBox.Checked = config.ListarTodos;
                    }
                }
                catch { }

                // ReSharper disable once ConditionIsAlwaysTrueOrFalse
                if (_session != null)
                {
                    var query = _session.Query<AutorModel>().Where(w => w.TipoAutor != TipoAutor.Todos);

                    if (!ListarTodosCheckBox.Checked)
                        query = query
                            .Where(w => w.Ativo);

                    if (_tiposAutor.Any() &&
                        _tiposAutorInicializado)
                        query = query.Where(w => _tiposAutor.Contains(w.TipoAutor));

                    _autores = query.ToList();

                    if (_autor != null && _autores.None(n => n.Id == _autor.Id))
                        _autores.Add(_autor);
                    if (_tiposAutorDescricao.None())
                    {
                        _tiposAutor =
                        _autores.GroupBy(gb => gb.TipoAutor)
                            .Select(s => s.Key)
                            .ToList();
                        _tiposAutor.Insert(0,
                            TipoAutor.Todos);
                        _tiposAutorDescricao.AddRange(
                            _tiposAutor.Select(s => new TipoAutorDescricao(s)));
                    }
                }
                else
                {
                    _autores = new List<AutorModel>();
                }
            }
            else
            {
                _autores = new List<AutorModel>();
            }

            // Binding here, after the list is filled, avoids the combo reporting changes while it
            // is still empty.
            TipoAutorBindingSource.DataSource = _tiposAutorDescricao;

            if (TipoAutorPadrao > 0)
                TipoAutorComboBox.SelectedValue = TipoAutorPadrao;

            CarregarAutores(_autores.AsQueryable());

            // Restores the author preset before creation. It is matched by Id because the loaded
            // instances can be different objects from the one given.
            if (_autor != null)
            {
                AutorDropDownSearchBox.SelectedNode = AutorDropDownSearchBox.AllNodes.Where(w => w.Tag is AutorModel).FirstOrDefault(f => ((AutorModel)f.Tag).Id == _autor.Id);
            }

            // Keeps the button and search box the same height as the type combo so the row lines
            // up.
            CadastroSplitButton.Height =
                AutorDropDownSearchBox.Height =
                    TipoAutorComboBox.Height;

            CadastroContextMenuStrip.Font = Font;

            Ajustar();

            // Handlers are attached last so the binding and TipoAutorPadrao above neither reload
            // the tree nor raise the selection events during setup.
            TipoAutorComboBox.SelectedValueChanged += TipoAutorComboBoxOnSelectedValueChanged;
            IniciativaComboBox.SelectedValueChanged += IniciativaComboBoxOnSelectedValueChanged;
        }

        /// <summary>
        /// The menu visibility and button wiring deferred by the Cadastros setter are applied here,
        /// once a handle exists.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            AjustarCadastro();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            var configServ = _view?.ServiceLocator?.Get<ConfiguracaoService>();
            if (configServ != null)
            {
                var config = configServ.Get<AutorControlConfiguracao>(TipoSistema.Siscam, _view.Usuario, true);
                if (config != null)
                {
                    config.ListarTodos = ListarTodosCheckBox.Checked;

                    configServ.Save(config, TipoSistema.Siscam, _view.Usuario, _view.ViewId + "." + Name + ".");
                }
            }

            base.OnHandleDestroyed(e);
        }

        /// <summary>
        ///     Adiciona o autor na lista.
        /// </summary>
        /// <param name="autor">Autor a ser adicionado.</param>
        /// <param name="selecionar">Se o autor deve ser pré-selecionado.</param>
        public void AdicionarAutor(AutorModel autor, bool selecionar)
        {
            AdicionarAutor(autor);

            if (!IsHandleCreated)
                return;

            AutorDropDownSearchBox.Sort();

            if (selecionar)
            {
                Autor = autor;
            }
        }

        /// <summary>
        /// Takes the author out of the exclusion list first, so later reloads keep it visible.
        /// Without a handle, that is all it does.
        /// </summary>
        private void AdicionarAutor(AutorModel autor)
        {
            _except.Remove(autor);

            if (!IsHandleCreated)
                return;

            var nodeAutor = new ComboTreeNode(autor.Descricao) { Tag = autor };

            if (MostrarGrupos)
            {
                // In grouped mode, a header for the author's type is created when none exists yet,
                // matched by comparing the header tag with the type.
                if (AutorDropDownSearchBox.Nodes.None(a => Equals(a.Tag, autor.TipoAutor)))
                {
                    var node = AutorDropDownSearchBox.Nodes.Add(TipoAutorDescricao.Dicionario[autor.TipoAutor]);
                    node.Selectable = false;
                    node.FontStyle = FontStyle.Bold;
                    node.Tag = autor.TipoAutor;
                }

                foreach (var node in AutorDropDownSearchBox.Nodes)
                {
                    if (Equals(node.Tag, autor.TipoAutor))
                    {
                        // Inserts the node at the top of its group, and the public overloads sort
                        // afterwards. The header text is reset from the description dictionary.
                        node.Nodes.Insert(0, nodeAutor);
                        node.Text = TipoAutorDescricao.Dicionario[autor.TipoAutor];
                        break;
                    }
                }
            }
            else
            {
                AutorDropDownSearchBox.Nodes.Insert(0, nodeAutor);
            }
        }

        /// <summary>
        ///     Adiciona a lista na lista.
        /// </summary>
        /// <param name="lista">Autores a ser adicionado.</param>
        public void AdicionarAutores(List<AutorModel> lista)
        {
            foreach (var autor in lista)
                AdicionarAutor(autor);

            if (!IsHandleCreated)
                return;

            AutorDropDownSearchBox.Sort();

            if (SelecionarAutomaticamentePrimeiro)
            {
                AutorDropDownSearchBox.NodeClick -= AutorDropDownSearchBoxOnSelectedNodeChanged;
                AutorDropDownSearchBox.SelectedNode = AutorDropDownSearchBox.AllNodes.FirstOrDefault(f => f.Selectable);
                AutorDropDownSearchBox.NodeClick += AutorDropDownSearchBoxOnSelectedNodeChanged;
            }
        }

        /// <summary>
        ///     Remove um autor da lista
        /// </summary>
        public void RemoverAutorSelecionado()
        {
            var node = AutorDropDownSearchBox.SelectedNode;
            if (node == null)
                return;

            // Headers and empty selections are ignored, so only real authors can be removed.
            if (!(node.Tag is AutorModel))
                return;

            _except.Add((AutorModel)node.Tag);

            if (node.Parent != null)
            {
                var parent = node.Parent;
                parent.Nodes.Remove(node);

                if (parent.Nodes.Count < 1)
                    AutorDropDownSearchBox.Nodes.Remove(parent);
            }
            else
            {
                AutorDropDownSearchBox.Nodes.Remove(node);
            }

            AutorDropDownSearchBox.NodeClick -= AutorDropDownSearchBoxOnSelectedNodeChanged;
            AutorDropDownSearchBox.SelectedNode = SelecionarAutomaticamentePrimeiro ? AutorDropDownSearchBox.AllNodes.FirstOrDefault(f => f.Selectable) : null;
            AutorDropDownSearchBox.NodeClick += AutorDropDownSearchBoxOnSelectedNodeChanged;
        }

        /// <summary>
        ///     Remove um autor da lista.
        /// </summary>
        /// <param name="autor">Autor a ser removido.</param>
        /// <param name="selecionar">Se outro autor deverá ser selecionado.</param>
        public void RemoverAutor(AutorModel autor, bool selecionar)
        {
            RemoverAutor(autor);

            if (!IsHandleCreated)
                return;

            AutorDropDownSearchBox.Sort();

            if (SelecionarAutomaticamentePrimeiro)
            {
                AutorDropDownSearchBox.NodeClick -= AutorDropDownSearchBoxOnSelectedNodeChanged;
                AutorDropDownSearchBox.SelectedNode = AutorDropDownSearchBox.AllNodes.FirstOrDefault(f => f.Selectable);
                AutorDropDownSearchBox.NodeClick += AutorDropDownSearchBoxOnSelectedNodeChanged;
            }
        }

        /// <summary>
        /// The author is always added to the exclusion list, even before creation or when no node
        /// matches. As a result, it stays hidden on later loads until it is added back.
        /// </summary>
        private void RemoverAutor(AutorModel autor)
        {
            _except.Add(autor);

            if (!IsHandleCreated)
                return;

            var node =
                AutorDropDownSearchBox.AllNodes.Where(w => w.Tag is AutorModel).FirstOrDefault(f => ((AutorModel)f.Tag).Id == autor.Id);

            if (node == null)
                return;

            if (node.Parent != null)
            {
                var parent = node.Parent;
                parent.Nodes.Remove(node);

                if (parent.Nodes.Count < 1)
                    AutorDropDownSearchBox.Nodes.Remove(parent);
            }
            else
            {
                AutorDropDownSearchBox.Nodes.Remove(node);
            }
        }

        /// <summary>
        ///     Remove os autores da lista.
        /// </summary>
        /// <param name="autores">Autores a serem removidos.</param>
        public void RemoverAutores(IList<AutorModel> autores)
        {
            foreach (var autor in autores)
                RemoverAutor(autor);

            if (!IsHandleCreated)
                return;

            AutorDropDownSearchBox.Sort();

            if (SelecionarAutomaticamentePrimeiro)
            {
                AutorDropDownSearchBox.NodeClick -= AutorDropDownSearchBoxOnSelectedNodeChanged;
                AutorDropDownSearchBox.SelectedNode = AutorDropDownSearchBox.AllNodes.FirstOrDefault(f => f.Selectable);
                AutorDropDownSearchBox.NodeClick += AutorDropDownSearchBoxOnSelectedNodeChanged;
            }
        }

        /// <summary>
        ///     Texto que é exibido no rótulo do autor.
        /// </summary>
        public string TextoAutor
        {
            get { return AutorLabel.Text; }
            set { AutorLabel.Text = value; }
        }

        /// <summary>
        ///     Determina se a opção "Todos" está disponível para seleção.
        /// </summary>
        public bool MostrarTodos
        {
            get { return _mostrarTodos; }
            set
            {
                _mostrarTodos = value;

                if (!IsHandleCreated || !_mostrarTodos)
                    return;

                AutorDropDownSearchBox.Nodes.Insert(0, new ComboTreeNode("Todos")
                {
                    Tag = new AutorModel(TipoAutor.Todos, "Todos")
                });
            }
        }

        /// <summary>
        ///     Reinicia os campos para os valores mínimos preenchidos.
        /// </summary>
        public void ReiniciarCampos()
        {
            if (!IsHandleCreated)
                return;

            TipoAutorBindingSource.MoveFirst();
            AutorDropDownSearchBox.SelectedNode = AutorDropDownSearchBox.AllNodes.FirstOrDefault(f => f.Selectable);
            AutorIniciativaBindingSource.MoveFirst();
        }
    }
}
