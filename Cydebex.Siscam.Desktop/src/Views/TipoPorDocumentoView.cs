/*
 * Links descriptive categories (TipoModel) to document types (TipoDocumentoModel) by saving
 * TipoPorDocumentoModel records. The view has two entry points. Carregar() shows category and
 * document selectors. Carregar(tipo, tipoDocumento) fixes both and hides the selectors. The state
 * is shared through _tipo, _tipoDocumento and the _tipoLista cache. Picking a category sets _tipo
 * and reloads the documents, and picking a document sets _tipoDocumento and calls Listar. Listar
 * fills the grid and the description combo, and it needs _tipo to already be a key in _tipoLista.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados.Repositorios;
using System.ComponentModel;

namespace Cydebex.Siscam.Desktop.Views
{
    public class TipoPorDocumentoView : BaseView
    {
        private Tipo _tipo;
        private TipoDocumentoModel _tipoDocumento;
        private IContainer components;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesIncluirToolButton;
        private ToolStripButton AcoesExcluirToolButton;
        private BindingSource TipoDocumentoListaSource;
        private Panel ListaPanel;
        private DataGridView ListaGridView;
        private ComboBox DocumentoComboBox;
        private Label DocumentoLabel;
        private Controls.FonteDados TipoPorDocumentoViewSource;
        private ComboBox DescricaoComboBox;
        private Label DescricaoLabel;
        private ComboBox TipoComboBox;
        private Label TipoLabel;
        private BindingSource TipoDescricaoListaSource;
        private BindingSource TipoListaSource;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descricoesDataGridViewTextBoxColumn;
        /// <summary>
        /// Holds every description of each loaded category. It is read from the repository once per
        /// Carregar call, and Incluir appends newly created ones so the combo can offer them
        /// without another query.
        /// </summary>
        private readonly Dictionary<Tipo, IList<TipoModel>> _tipoLista = new Dictionary<Tipo, IList<TipoModel>>();
        /// <summary>
        /// Lets Listar's Except match cached descriptions against the ones already linked.
        /// </summary>
        private readonly EntidadeComparer<TipoModel> _comparador = new EntidadeComparer<TipoModel>();

        public TipoPorDocumentoView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
        }

        public override void Carregar()
        {
            base.Carregar();
            
            // The Tipo module's permission drives the include and delete buttons and whether grid
            // cells can be edited.
            var permissao = Permissao.ObterPermissao(TipoModulo.TiposPorDocumento);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            ListaGridView.ReadOnly = !permissao.Alterar;
          
            TipoPorDocumentoViewSource.ServiceLocator = ServiceLocator;

           
            var repositorio = Repositorio<TipoModel>();
            // Dictionary.Add throws on a duplicate key, so each Carregar overload can run only
            // once per instance.
            _tipoLista.Add(Tipo.Situacao, repositorio.Listar(Tipo.Situacao));
            _tipoLista.Add(Tipo.Classificacao, repositorio.Listar(Tipo.Classificacao));
            _tipoLista.Add(Tipo.DataDocumento, repositorio.Listar(Tipo.DataDocumento));
            // As the user moves through this list, TipoListaSourceChanged sets _tipo and reloads
            // the document list.
            TipoListaSource.DataSource = Descricoes.TiposPorDocumentoLista;
            Listar();
        }

        public void Carregar(Tipo tipo, TipoDocumentoModel tipoDocumento)
        {
            base.Carregar();
           
            // Single throws unless the category appears exactly once in
            // Descricoes.TiposPorDocumentoLista.
            var tipoDesc = Descricoes.TiposPorDocumentoLista.Single(s => s.Tipo == tipo);
            Text = tipoDocumento.Descricao + " - " + tipoDesc.Descricao;
            _tipo = tipo;
            _tipoDocumento = tipoDocumento;


            TipoPorDocumentoViewSource.ServiceLocator = ServiceLocator;
            // Category and document are fixed here, and only this one category is cached in
            // _tipoLista.
            TipoLabel.Visible = false;
            TipoComboBox.Visible = false;
            DocumentoLabel.Visible = false;
            DocumentoComboBox.Visible = false;

            _tipoLista.Add(_tipo, Repositorio<TipoModel>().Listar(_tipo));
            Listar();
        }

        [TransacaoAspect]
        protected virtual bool Incluir(string descricao)
        {
            TipoModel tipo;

            // An index above 0 uses the chosen item. Typed text (index -1) or the first item goes
            // through a lookup by text. For example, typing "X" with no match creates, saves and
            // caches a new TipoModel before linking it.
            if (DescricaoComboBox.SelectedIndex > 0)
            {
                tipo = TipoDescricaoListaSource.Current as TipoModel;
            }
            else
            {
                // SingleOrDefault throws when more than one description in the category matches.
                tipo = Consultar<TipoModel>()
                    .ComTipo(_tipo)
                    .QueContenhaDescricao(descricao)
                    .SingleOrDefault();
                if (tipo == null)
                {
                    tipo = new TipoModel
                        {
                            Tipo = _tipo,
                            Descricao = descricao
                        };
                    // The grid's second column is bound to Descricoes, so it starts with the same
                    // text.
                    tipo.Descricoes = tipo.Descricao;
                    Salvar(tipo);
                    _tipoLista[_tipo].Add(tipo);
                }
            }

            // Skips saving when this document already has a link to the description.
            var count = Consultar<TipoPorDocumentoModel>()
                   .PeloTipoDocumento(_tipoDocumento, tipo)
                   .Count();

            if (count <= 0)
            {
                var tipoPorDocumento = new TipoPorDocumentoModel
                    {
                        TipoDocumento = _tipoDocumento,
                        Tipo = tipo
                    };
                Salvar(tipoPorDocumento);
            }

            return false;
        }

        protected virtual void Listar()
        {
            // Reads the current document's links for the current category and turns them into view
            // models for the grid.
            var lista = Consultar<TipoPorDocumentoModel>()
                .PeloTipoDocumento(_tipoDocumento, _tipo)
                .Transformar<TipoPorDocumentoModel, TipoPorDocumentoViewModel>();

            TipoPorDocumentoViewSource.DataSource = lista;
           
            // Only descriptions that are not yet linked are offered. For example, cache {A, B, C}
            // with B linked gives a combo with A and C.
            TipoDescricaoListaSource.DataSource = _tipoLista[_tipo]
                .Except(lista.Select(s => s.Dados.Tipo), _comparador)
                .ToList();
        }

        #region Eventos

        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty, and the validation error points at the
            // description combo.
            var descricao = DescricaoComboBox.Text.Trim();
            if (string.IsNullOrEmpty(descricao))
            {
                throw new ValidacaoExcecao("Digite uma nova DESCRIÇÃO ou escolha na lista", DescricaoComboBox);
            }

            if(Incluir(descricao))
                Listar();
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The grid is refreshed only when ExcluirEntidades reports that rows were deleted.
            if (ExcluirEntidades<TipoPorDocumentoModel>(ListaGridView))
            {
                Listar();
            }
        }

        /// <summary>
        /// Wired to both DataSourceChanged and PositionChanged, so a new document list and a new
        /// selection both refresh. The `as` cast yields null when the list has no current item.
        /// </summary>
        private void TipoDocumentoListaSourceChanged(object sender, EventArgs e)
        {
            // Mono raises these events while the designer binds the empty lists, before Carregar
            // has cached the category's descriptions, and moves the position while a new list is
            // being bound, when there is no current item.
            if (!_tipoLista.ContainsKey(_tipo) || TipoDocumentoListaSource.Count > 0 && (TipoDocumentoListaSource.Position < 0 || TipoDocumentoListaSource.Position >= TipoDocumentoListaSource.Count)) return;
            _tipoDocumento = TipoDocumentoListaSource.Current as TipoDocumentoModel;
            Listar();
        }

        private void TipoListaSourceChanged(object sender, EventArgs e)
        {
            // The category list is bound to TipoPorDocumentoDescricao items, so a direct cast is
            // used.
            // Mono moves the position while a new list is being bound, when there is no current item.
            if (TipoListaSource.Position < 0 || TipoListaSource.Position >= TipoListaSource.Count) return;
            var item = (TipoPorDocumentoDescricao)TipoListaSource.Current;
            _tipo = item.Tipo;             
            // Replacing the data source raises DataSourceChanged, which runs
            // TipoDocumentoListaSourceChanged and then Listar.
            TipoDocumentoListaSource.DataSource = ObterLista();
        }

        #endregion

        /// <summary>
        /// Each category filters documents its own way, and every list is sorted by Descricao. An
        /// unlisted category yields an empty list.
        /// </summary>
        private IEnumerable<TipoDocumentoModel> ObterLista()
        {
            switch (_tipo)
            {
                case Tipo.Situacao:
                    return Consultar<TipoDocumentoModel>()
                        .QueTenhaSituacao()
                        .OrderBy(ob => ob.Descricao)
                        .ToList();
                case Tipo.Classificacao:
                    return Consultar<TipoDocumentoModel>()
                        .QueTenhaClassificacao()
                        .OrderBy(ob => ob.Descricao)
                        .ToList();
                case Tipo.DataDocumento:
                    return Consultar<TipoDocumentoModel>()                      
                        .OrderBy(ob => ob.Descricao)
                        .ToList();
                default:
                    return new List<TipoDocumentoModel>();
            }
        }

        #region Windows Form Designer generated code 
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The three BindingSources were created inside components, so disposing it also
            // releases them.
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
            this.components = new System.ComponentModel.Container();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.TipoDocumentoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.DescricaoComboBox = new System.Windows.Forms.ComboBox();
            this.TipoDescricaoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DescricaoLabel = new System.Windows.Forms.Label();
            this.TipoComboBox = new System.Windows.Forms.ComboBox();
            this.TipoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.TipoLabel = new System.Windows.Forms.Label();
            this.DocumentoComboBox = new System.Windows.Forms.ComboBox();
            this.DocumentoLabel = new System.Windows.Forms.Label();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricoesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoPorDocumentoViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.AcoesTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoDocumentoListaSource)).BeginInit();
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoDescricaoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPorDocumentoViewSource)).BeginInit();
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
            this.AcoesTool.Size = new System.Drawing.Size(37, 389);
            this.AcoesTool.TabIndex = 1;
            this.AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            this.AcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            this.AcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesIncluirToolButton.Text = "Incluir";
            this.AcoesIncluirToolButton.Click += new System.EventHandler(this.AcoesIncluirToolButtonClick);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // TipoDocumentoListaSource
            // 
            this.TipoDocumentoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoDocumentoModel);
            this.TipoDocumentoListaSource.DataSourceChanged += new System.EventHandler(this.TipoDocumentoListaSourceChanged);
            this.TipoDocumentoListaSource.PositionChanged += new System.EventHandler(this.TipoDocumentoListaSourceChanged);
            // 
            // ListaPanel
            // 
            this.ListaPanel.Controls.Add(this.DescricaoComboBox);
            this.ListaPanel.Controls.Add(this.DescricaoLabel);
            this.ListaPanel.Controls.Add(this.TipoComboBox);
            this.ListaPanel.Controls.Add(this.TipoLabel);
            this.ListaPanel.Controls.Add(this.DocumentoComboBox);
            this.ListaPanel.Controls.Add(this.DocumentoLabel);
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ListaPanel.Location = new System.Drawing.Point(0, 0);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(763, 42);
            this.ListaPanel.TabIndex = 0;
            // 
            // DescricaoComboBox
            // 
            this.DescricaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DescricaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DescricaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DescricaoComboBox.DataSource = this.TipoDescricaoListaSource;
            this.DescricaoComboBox.DisplayMember = "Descricao";
            this.DescricaoComboBox.FormattingEnabled = true;
            this.DescricaoComboBox.Location = new System.Drawing.Point(543, 18);
            this.DescricaoComboBox.MaxLength = 100;
            this.DescricaoComboBox.Name = "DescricaoComboBox";
            this.DescricaoComboBox.Size = new System.Drawing.Size(219, 21);
            this.DescricaoComboBox.TabIndex = 5;
            this.DescricaoComboBox.ValueMember = "Id";
            // 
            // TipoDescricaoListaSource
            // 
            this.TipoDescricaoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // DescricaoLabel
            // 
            this.DescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DescricaoLabel.AutoSize = true;
            this.DescricaoLabel.Location = new System.Drawing.Point(540, 2);
            this.DescricaoLabel.Name = "DescricaoLabel";
            this.DescricaoLabel.Size = new System.Drawing.Size(55, 13);
            this.DescricaoLabel.TabIndex = 4;
            this.DescricaoLabel.Text = "Descrição";
            // 
            // TipoComboBox
            // 
            this.TipoComboBox.DataSource = this.TipoListaSource;
            this.TipoComboBox.DisplayMember = "Descricao";
            this.TipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoComboBox.FormattingEnabled = true;
            this.TipoComboBox.Location = new System.Drawing.Point(3, 18);
            this.TipoComboBox.Name = "TipoComboBox";
            this.TipoComboBox.Size = new System.Drawing.Size(138, 21);
            this.TipoComboBox.TabIndex = 1;
            this.TipoComboBox.ValueMember = "Id";
            // 
            // TipoListaSource
            // 
            this.TipoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.TipoPorDocumentoDescricao);
            this.TipoListaSource.PositionChanged += new System.EventHandler(this.TipoListaSourceChanged);
            // 
            // TipoLabel
            // 
            this.TipoLabel.AutoSize = true;
            this.TipoLabel.Location = new System.Drawing.Point(0, 2);
            this.TipoLabel.Name = "TipoLabel";
            this.TipoLabel.Size = new System.Drawing.Size(28, 13);
            this.TipoLabel.TabIndex = 0;
            this.TipoLabel.Text = "Tipo";
            // 
            // DocumentoComboBox
            // 
            this.DocumentoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentoComboBox.DataSource = this.TipoDocumentoListaSource;
            this.DocumentoComboBox.DisplayMember = "Descricao";
            this.DocumentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentoComboBox.DropDownWidth = 300;
            this.DocumentoComboBox.FormattingEnabled = true;
            this.DocumentoComboBox.Location = new System.Drawing.Point(147, 18);
            this.DocumentoComboBox.Name = "DocumentoComboBox";
            this.DocumentoComboBox.Size = new System.Drawing.Size(390, 21);
            this.DocumentoComboBox.TabIndex = 3;
            this.DocumentoComboBox.ValueMember = "Id";
            // 
            // DocumentoLabel
            // 
            this.DocumentoLabel.AutoSize = true;
            this.DocumentoLabel.Location = new System.Drawing.Point(144, 2);
            this.DocumentoLabel.Name = "DocumentoLabel";
            this.DocumentoLabel.Size = new System.Drawing.Size(62, 13);
            this.DocumentoLabel.TabIndex = 2;
            this.DocumentoLabel.Text = "Documento";
            // 
            // ListaGridView
            // 
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoDataGridViewTextBoxColumn,
            this.descricoesDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.TipoPorDocumentoViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 42);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(763, 347);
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
            // TipoPorDocumentoViewSource
            // 
            this.TipoPorDocumentoViewSource.AllowNew = false;
            this.TipoPorDocumentoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.TipoPorDocumentoViewModel);
            // 
            // TipoPorDocumentoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(this.ListaPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(800, 389);
            this.Name = "TipoPorDocumentoView";
            this.Size = new System.Drawing.Size(800, 389);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoDocumentoListaSource)).EndInit();
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoDescricaoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPorDocumentoViewSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
