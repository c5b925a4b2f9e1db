/*
 * Lets the user link descriptions of one category to one author kind, and unlink them. Picking a
 * category reloads the author-kind list. That list's events set the author kind and call Listar,
 * which fills the grid with the current links. Listar also fills the description combo with the
 * category's cached descriptions that are not yet linked. Incluir reuses a picked or matching
 * description or saves a new one, then saves the link if it is absent. _tipo, _tipoAutor and the
 * per-category cache are shared by every step and must be set before Listar runs.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;

namespace Cydebex.Siscam.Desktop.Views
{
    public class TipoPorAutorView : BaseView
    {
        /// <summary>
        /// Descriptions per category, loaded from the repository when the screen loads and extended
        /// when Incluir saves a new one, so Listar can offer them without querying again.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<Tipo, System.Collections.Generic.IList<TipoModel>> _tipoLista = new System.Collections.Generic.Dictionary<Tipo, System.Collections.Generic.IList<TipoModel>>();
        private readonly EntidadeComparer<TipoModel> _comparador = new EntidadeComparer<TipoModel>();
        /// <summary>
        /// Current category and author kind: set by the combo handlers or by the fixed overload of
        /// Carregar, and read by Listar and Incluir.
        /// </summary>
        private Tipo _tipo;
        private TipoAutor _tipoAutor;

        private IContainer components;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesIncluirToolButton;
        private ToolStripButton AcoesExcluirToolButton;
        private Panel ListaPanel;
        private DataGridView ListaGridView;
        private FonteDados TipoPorAutorViewSource;
        private ComboBox DescricaoComboBox;
        private Label DescricaoLabel;
        private ComboBox TipoAutorComboBox;
        private Label TipoAutorLabel;
        private BindingSource DescricaoListaSource;
        private BindingSource TipoAutorListaSource;
        private ComboBox TipoComboBox;
        private Label TipoLabel;
        private BindingSource TipoPorAutorListaSource;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descricoesDataGridViewTextBoxColumn;
        
        #region Properties

        #endregion

        #region Constructors

        public TipoPorAutorView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
        }

        #endregion

        #region Overrided Methods

        public override void Carregar()
        {
            base.Carregar();
            var permissao = Permissao.ObterPermissao(TipoModulo.TiposPorAutor);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // Grid rows can be edited only with the change permission.
            ListaGridView.ReadOnly = !(permissao.Alterar);
            TipoPorAutorViewSource.ServiceLocator = ServiceLocator;
            var repositorio = Repositorio<TipoModel>();
            // Dictionary.Add throws on a key that is already present, so only one load path can
            // run per instance.
            _tipoLista.Add(Tipo.TramitacaoObjetivo, repositorio.Listar(Tipo.TramitacaoObjetivo));
            _tipoLista.Add(Tipo.Cargo, repositorio.Listar(Tipo.Cargo));
            // Assigned after the cache is filled, so any Listar reached through the binding
            // handlers finds an entry for the chosen category.
            TipoPorAutorListaSource.DataSource = Descricoes.TiposPorAutorLista.ToList();
            Listar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Takes the category and author kind from the caller, hides both selectors and caches only
        /// that category's descriptions.
        /// </summary>
        public void Carregar(Tipo tipo, TipoAutor tipoAutor)
        {
            base.Carregar();
            var permissao = Permissao.ObterPermissao(TipoModulo.TiposPorAutor);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // Grid rows can be edited only with the change permission.
            ListaGridView.ReadOnly = !(permissao.Alterar);
            _tipo = tipo;
            _tipoAutor = tipoAutor;
            TipoPorAutorViewSource.ServiceLocator = ServiceLocator;
            TipoLabel.Visible = false;
            TipoComboBox.Visible = false;
            TipoAutorLabel.Visible = false;
            TipoAutorComboBox.Visible = false;
            _tipoLista.Add(_tipo, Repositorio<TipoModel>().Listar(_tipo));
            Listar();
        }
        #endregion

        #region Protected Virtual Methods

        [TransacaoAspect]
        protected virtual bool Incluir(string descricao)
        {
            TipoModel entity;
            // A selected list item, the first one included, is taken as it is while the box shows
            // its description; otherwise the typed text is searched within the current category.
            var atual = DescricaoListaSource.Current as TipoModel;
            if (DescricaoComboBox.SelectedIndex >= 0 && atual != null && atual.Descricao == descricao)
            {
                entity = atual;
            }
            else
            {
                var pesquisa = Consultar<TipoModel>().ComTipo(_tipo).QueContenhaDescricao(descricao);
                
                // SingleOrDefault throws if the search matches more than one description.
                entity = pesquisa.SingleOrDefault();
                if (entity == null)
                {
                    entity = new TipoModel {Tipo = _tipo, Descricao = descricao};
                    // Descricoes starts as a copy of Descricao.
                    entity.Descricoes = entity.Descricao;
                    Salvar(entity);
                    _tipoLista[_tipo].Add(entity);
                }
            }

            // The link is saved only when none exists for this author kind and description, so
            // repeated clicks add no duplicate link.
            if (Consultar<TipoPorAutorModel>().PeloTipoAutor(_tipoAutor, entity).Count() <= 0)
            {
                var perfil = new TipoPorAutorModel {TipoAutor = _tipoAutor, Tipo = entity};
                Salvar(perfil);
            }
            return false;
        }
        #endregion

        #region Protected Methods

        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            var descricao = DescricaoComboBox.Text.Trim();
            if (string.IsNullOrEmpty(descricao))
            {
                throw new ValidacaoExcecao("Digite uma nova DESCRIÇÃO ou escolha na lista", DescricaoComboBox);
            }
            if (Incluir(descricao))
            {
                Listar();
            }
        }

        protected virtual void Listar()
        {
            var entities = Consultar<TipoPorAutorModel>().PeloTipoAutor(_tipoAutor, _tipo).OrderBy(ob => ob.Tipo.Ordem).Transformar<TipoPorAutorModel, TipoPorAutorViewModel>();
            TipoPorAutorViewSource.DataSource = entities;
            // Linked descriptions are removed from the category's cache using _comparador. For
            // example, a cache of A, B and C with B linked leaves A and C to choose from.
            DescricaoListaSource.DataSource = _tipoLista[_tipo].Except(entities.Select(s => s.Dados.Tipo), _comparador).ToList();
        }
        #endregion

        #region Event Handlers

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The list is refreshed only when ExcluirEntidades returns true.
            if (ExcluirEntidades<TipoPorAutorModel>(ListaGridView))
            {
                Listar();
            }
        }

        private void TipoPorAutorListaSourceChanged(object sender, EventArgs e)
        {
            // Mono moves the position while a new list is being bound, when there is no current item.
            if (TipoPorAutorListaSource.Position < 0 || TipoPorAutorListaSource.Position >= TipoPorAutorListaSource.Count) return;
            var item = (TipoPorAutorDescricao) TipoPorAutorListaSource.Current;
            _tipo = item.Tipo;
            // The author kind Nenhum is left out. MoveFirst selects the first entry, and its
            // handler sets _tipoAutor and calls Listar.
            TipoAutorListaSource.DataSource = Descricoes.AutoresPorTipoLista[_tipo].Where(w => w.Tipo != TipoAutor.Todos).ToList();
            TipoAutorListaSource.MoveFirst();
        }

        private void TipoAutorListaSourceChanged(object sender, EventArgs e)
        {
            // Mono moves the position while a new list is being bound, when there is no current item.
            if (TipoAutorListaSource.Position < 0 || TipoAutorListaSource.Position >= TipoAutorListaSource.Count) return;
            var item = (TipoAutorDescricao) TipoAutorListaSource.Current;
            _tipoAutor = item.Tipo;
            Listar();

        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// TipoAutorListaSourceChanged is wired to both the data-source and position events.
        /// Replacing the author-kind list therefore refreshes the grid even when the position stays
        /// at the first entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.TipoComboBox = new System.Windows.Forms.ComboBox();
            this.TipoPorAutorListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.TipoLabel = new System.Windows.Forms.Label();
            this.DescricaoComboBox = new System.Windows.Forms.ComboBox();
            this.DescricaoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DescricaoLabel = new System.Windows.Forms.Label();
            this.TipoAutorComboBox = new System.Windows.Forms.ComboBox();
            this.TipoAutorListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.TipoAutorLabel = new System.Windows.Forms.Label();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricoesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoPorAutorViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.AcoesTool.SuspendLayout();
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPorAutorListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescricaoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoAutorListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPorAutorViewSource)).BeginInit();
            this.SuspendLayout();
            // 
            // AcoesTool
            // 
            this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesIncluirToolButton,
            this.AcoesExcluirToolButton});
            this.AcoesTool.Location = new System.Drawing.Point(763, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(37, 351);
            this.AcoesTool.TabIndex = 1;
            this.AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            this.AcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirToolButton.Image = Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            this.AcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesIncluirToolButton.Text = "Incluir";
            this.AcoesIncluirToolButton.Click += new System.EventHandler(this.AcoesIncluirToolButtonClick);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // ListaPanel
            // 
            this.ListaPanel.Controls.Add(this.TipoComboBox);
            this.ListaPanel.Controls.Add(this.TipoLabel);
            this.ListaPanel.Controls.Add(this.DescricaoComboBox);
            this.ListaPanel.Controls.Add(this.DescricaoLabel);
            this.ListaPanel.Controls.Add(this.TipoAutorComboBox);
            this.ListaPanel.Controls.Add(this.TipoAutorLabel);
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ListaPanel.Location = new System.Drawing.Point(0, 0);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(763, 42);
            this.ListaPanel.TabIndex = 0;
            // 
            // TipoComboBox
            // 
            this.TipoComboBox.DataSource = this.TipoPorAutorListaSource;
            this.TipoComboBox.DisplayMember = "Descricao";
            this.TipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoComboBox.FormattingEnabled = true;
            this.TipoComboBox.Location = new System.Drawing.Point(7, 18);
            this.TipoComboBox.Name = "TipoComboBox";
            this.TipoComboBox.Size = new System.Drawing.Size(135, 21);
            this.TipoComboBox.TabIndex = 1;
            this.TipoComboBox.ValueMember = "Tipo";
            // 
            // TipoPorAutorListaSource
            // 
            this.TipoPorAutorListaSource.AllowNew = false;
            this.TipoPorAutorListaSource.DataSource = typeof(Cydebex.Siscam.Dados.TipoPorAutorDescricao);
            this.TipoPorAutorListaSource.PositionChanged += new System.EventHandler(this.TipoPorAutorListaSourceChanged);
            // 
            // TipoLabel
            // 
            this.TipoLabel.AutoSize = true;
            this.TipoLabel.Location = new System.Drawing.Point(4, 2);
            this.TipoLabel.Name = "TipoLabel";
            this.TipoLabel.Size = new System.Drawing.Size(28, 13);
            this.TipoLabel.TabIndex = 0;
            this.TipoLabel.Text = "Tipo";
            // 
            // DescricaoComboBox
            // 
            this.DescricaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DescricaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DescricaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DescricaoComboBox.DataSource = this.DescricaoListaSource;
            this.DescricaoComboBox.DisplayMember = "Descricao";
            this.DescricaoComboBox.FormattingEnabled = true;
            this.DescricaoComboBox.Location = new System.Drawing.Point(561, 18);
            this.DescricaoComboBox.MaxLength = 100;
            this.DescricaoComboBox.Name = "DescricaoComboBox";
            this.DescricaoComboBox.Size = new System.Drawing.Size(201, 21);
            this.DescricaoComboBox.TabIndex = 5;
            this.DescricaoComboBox.ValueMember = "Id";
            // 
            // DescricaoListaSource
            // 
            this.DescricaoListaSource.AllowNew = false;
            this.DescricaoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // DescricaoLabel
            // 
            this.DescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DescricaoLabel.AutoSize = true;
            this.DescricaoLabel.Location = new System.Drawing.Point(558, 2);
            this.DescricaoLabel.Name = "DescricaoLabel";
            this.DescricaoLabel.Size = new System.Drawing.Size(55, 13);
            this.DescricaoLabel.TabIndex = 4;
            this.DescricaoLabel.Text = "Descrição";
            // 
            // TipoAutorComboBox
            // 
            this.TipoAutorComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TipoAutorComboBox.DataSource = this.TipoAutorListaSource;
            this.TipoAutorComboBox.DisplayMember = "Descricao";
            this.TipoAutorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoAutorComboBox.FormattingEnabled = true;
            this.TipoAutorComboBox.Location = new System.Drawing.Point(148, 18);
            this.TipoAutorComboBox.Name = "TipoAutorComboBox";
            this.TipoAutorComboBox.Size = new System.Drawing.Size(407, 21);
            this.TipoAutorComboBox.TabIndex = 3;
            this.TipoAutorComboBox.ValueMember = "Tipo";
            // 
            // TipoAutorListaSource
            // 
            this.TipoAutorListaSource.AllowNew = false;
            this.TipoAutorListaSource.DataSource = typeof(Cydebex.Siscam.Dados.TipoAutorDescricao);
            this.TipoAutorListaSource.DataSourceChanged += new System.EventHandler(this.TipoAutorListaSourceChanged);
            this.TipoAutorListaSource.PositionChanged += new System.EventHandler(this.TipoAutorListaSourceChanged);
            // 
            // TipoAutorLabel
            // 
            this.TipoAutorLabel.AutoSize = true;
            this.TipoAutorLabel.Location = new System.Drawing.Point(145, 2);
            this.TipoAutorLabel.Name = "TipoAutorLabel";
            this.TipoAutorLabel.Size = new System.Drawing.Size(56, 13);
            this.TipoAutorLabel.TabIndex = 2;
            this.TipoAutorLabel.Text = "Tipo Autor";
            // 
            // ListaGridView
            // 
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoDataGridViewTextBoxColumn,
            this.descricoesDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.TipoPorAutorViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 42);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(763, 309);
            this.ListaGridView.TabIndex = 2;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            // 
            // descricoesDataGridViewTextBoxColumn
            // 
            this.descricoesDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricoesDataGridViewTextBoxColumn.DataPropertyName = "Descricoes";
            this.descricoesDataGridViewTextBoxColumn.HeaderText = "Descrições";
            this.descricoesDataGridViewTextBoxColumn.Name = "descricoesDataGridViewTextBoxColumn";
            // 
            // TipoPorAutorViewSource
            // 
            this.TipoPorAutorViewSource.AllowNew = false;
            this.TipoPorAutorViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.TipoPorAutorViewModel);
            // 
            // TipoPorAutorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(this.ListaPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(800, 351);
            this.Name = "TipoPorAutorView";
            this.Size = new System.Drawing.Size(800, 351);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPorAutorListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescricaoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoAutorListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPorAutorViewSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
