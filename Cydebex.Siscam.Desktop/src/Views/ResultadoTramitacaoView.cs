/*
 * Shows the outcome entries linked to one author-type/objective pair, and links or unlinks entries
 * from a shared outcome catalog. Choosing an author type fills the objective list. Filling or
 * moving that list sets _tipoPorAutor and calls Listar. Listar fills the grid with the pair's
 * links and offers the catalog entries that are not yet linked. The catalog is read once into
 * _tipoLista, and Incluir appends new entries to it so later refreshes see them without another
 * query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Models;

namespace Cydebex.Siscam.Desktop.Views
{
    public class ResultadoTramitacaoView : BaseView
    {
        /// <summary>
        /// Only the Tipo.ResultadoTramitacao key is ever used. Both Carregar overloads call
        /// Dictionary.Add, so either one may run only once per instance, or it throws
        /// ArgumentException.
        /// </summary>
        readonly Dictionary<Tipo, IList<TipoModel>> _tipoLista = new Dictionary<Tipo, IList<TipoModel>>();
        /// <summary>
        /// Used by Listar's Except to decide which catalog entries already have a link to the
        /// current pair.
        /// </summary>
        readonly EntidadeComparer<TipoModel> _comparador = new EntidadeComparer<TipoModel>();
        Tipo _tipo;
        TipoAutor _tipoAutor;
        /// <summary>
        /// Stays null until an objective is picked or the second Carregar overload supplies one.
        /// While it is null, Incluir does nothing and Listar shows only the catalog.
        /// </summary>
        TipoPorAutorModel _tipoPorAutor;
        #region Construtor
        public ResultadoTramitacaoView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }
        #endregion
        #region Propriedades
        #endregion

        #region Métodos
        #region public
        public override void Carregar()
        {
            base.Carregar();
            var permissao = Permissao.ObterPermissao(TipoModulo.ResultadoTramitacao);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            ListaGridView.ReadOnly = !permissao.Alterar;
            _tipo = Tipo.TramitacaoResultado;
            // _tipo and the cache are set before the author-type list is bound. If binding moves
            // the position, the selection handlers can reach Listar, which reads
            // _tipoLista[_tipo].
            _tipoLista.Add(_tipo, TipoModel.Listar(Session, _tipo));
            TipoAutorListaSource.DataSource =
                Descricoes.DescricoesAutorLista.Where(w => w.Tipo != TipoAutor.Todos).ToList();
            ResultadoTramitacaoViewSource.ServiceLocator = ServiceLocator;
            Listar();
        }

        /// <summary>
        /// Works on a fixed pair. It hides the selectors, so no handler replaces _tipoPorAutor, and
        /// it sets no permissions.
        /// </summary>
        public void Carregar(TipoPorAutorModel tipoPorAutor)
        {
            base.Carregar();
            _tipo = Tipo.TramitacaoResultado;
            _tipoPorAutor = tipoPorAutor;
            _tipoLista.Add(_tipo, TipoModel.Listar(Session, _tipo));
            ResultadoTramitacaoViewSource.ServiceLocator = ServiceLocator;
            TipoAutorLabel.Visible = false;
            TipoAutorComboBox.Visible = false;
            ObjetivoLabel.Visible= false;
            ObjetivoComboBox.Visible = false;
            Listar();
        }
        #endregion

        #region protected
        [TransacaoAspect]
        protected virtual bool Incluir(string descricao)
        {
            TipoModel model;
            // Index 0 and -1 (typed text that matches no item) both take the lookup branch.
            if (DescricaoComboBox.SelectedIndex > 0)
            {
                model = DescricaoListaSource.Current as TipoModel;
            }
            else
            {
                var tipos = Consultar<TipoModel>().Where(w => w.Tipo == _tipo);
                // The match is by the exact description, so "Aprov" does not reuse "Aprovado".
                model = tipos.FirstOrDefault(w => w.Descricao == descricao);
                if (model == null)
                {
                    model = new TipoModel { Tipo = _tipo, Descricao = descricao, Descricoes = descricao };
                    Salvar(model);
                    // Adding the entry to the cache lets the next Listar exclude or offer it
                    // without reloading the catalog.
                    _tipoLista[_tipo].Add(model);
                }
            }
            var model2 = new SubTipoPorAutorModel { Tipo = model, TipoPorAutor = _tipoPorAutor };
            Salvar(model2);
            // Returns false on every path, so AcoesIncluirToolButtonClick returns before its own
            // Listar call.
            return false;
        }
        #endregion
        #region CarregarTabela
        [ExcecaoAspect]
        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            if (_tipoPorAutor == null)
            {
                return;
            }
            var descricao = DescricaoComboBox.Text.Trim();
            if (String.IsNullOrEmpty(descricao))
            {
                throw new ValidacaoExcecao("Digite uma nova DESCRIÇÃO ou escolha na lista", DescricaoComboBox);
            }
            if (!Incluir(descricao))
            {
                return;
            }
            Listar();
        }

        [ExcecaoAspect]
        protected virtual void Listar()
        {
            if (_tipoPorAutor == null)
            {
                // With no pair, the grid is emptied and the whole catalog is offered.
                ResultadoTramitacaoViewSource.Clear();
                DescricaoListaSource.DataSource = _tipoLista[_tipo].ToList();
                return;
            }

            var lista = SubTipoPorAutorModel.Listar(Session, Tipo.TramitacaoResultado, _tipoPorAutor);
            var view = lista.Select(s=> new SubTipoPorAutorViewModel(s)).ToList();
            ResultadoTramitacaoViewSource.DataSource = view;
            // Example: catalog {A, B, C} with B linked gives {A, C}. Except also removes duplicate
            // entries.
            DescricaoListaSource.DataSource = _tipoLista[_tipo].Except(lista.Select(s => s.Tipo), _comparador).ToList();
        }

        [TransacaoAspect]
        protected virtual bool Excluir()
        {
            // Takes the selected grid rows as SubTipoPorAutorModel and deletes each one.
            var lista = ObterLinhas<SubTipoPorAutorModel>(ListaGridView, true);
            foreach (var item in lista)
            {
                Excluir(item);
            }
            return false;
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            if (!Excluir())
            {
                return;
            }
            Listar();
        }

        [ExcecaoAspect]
        protected virtual void TipoAutorListaSourceChanged(object sender, EventArgs e)
        {
            // Mono moves the position while a new list is being bound, when there is no current item.
            if (TipoAutorListaSource.Position < 0 || TipoAutorListaSource.Position >= TipoAutorListaSource.Count) return;
            var item = TipoAutorListaSource.Current as TipoAutorDescricao;
            _tipoAutor = item.Tipo;
            var tipoPorAutor = Repositorio<TipoPorAutorModel>().Listar(Tipo.TramitacaoObjetivo, _tipoAutor);
            var view = tipoPorAutor.Select(s => new TipoPorAutorListaViewModel(s)).ToList();
            // Assigning a non-empty list fires DataSourceChanged, which runs
            // ObjetivoListaSourceChanged and then Listar. With no pairs, the dependent lists are
            // cleared and _tipoPorAutor is reset.
            if (view.Any())
            {
                ObjetivoListaSource.DataSource = view;
            }
            else
            {
                _tipoPorAutor = null;
                ObjetivoListaSource.Clear();
                DescricaoListaSource.Clear();
                ResultadoTramitacaoViewSource.Clear();
            }
        }

        [ExcecaoAspect]
        protected virtual void ObjetivoListaSourceChanged(object sender, EventArgs e)
        {
            // Runs for both DataSourceChanged and PositionChanged. Current is null when the list
            // is empty.
            // Mono moves the position while a new list is being bound, when Current throws.
            if (ObjetivoListaSource.Count > 0 && (ObjetivoListaSource.Position < 0 || ObjetivoListaSource.Position >= ObjetivoListaSource.Count)) return;
            var item = ObjetivoListaSource.Current as TipoPorAutorListaViewModel;
            if (item == null)
            {
                return;
            }
            _tipoPorAutor = item.Dados;
            Listar();
        }
        #endregion
        #region Dispose
        /// <summary>
        /// components owns the BindingSources created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Designer
        /// <summary>
        /// The wiring here drives the cascade: author-type PositionChanged, and objective
        /// DataSourceChanged and PositionChanged. DescricaoComboBox is not DropDownList, so free
        /// text of up to 100 characters can be typed.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AcoesTool = new ToolStrip();
            AcoesIncluirToolButton = new ToolStripButton();
            AcoesExcluirToolButton = new ToolStripButton();
            TipoAutorListaSource = new BindingSource(components);
            ListaPanel = new Panel();
            ObjetivoComboBox = new ComboBox();
            ObjetivoListaSource = new BindingSource(components);
            ObjetivoLabel = new Label();
            DescricaoComboBox = new ComboBox();
            DescricaoListaSource = new BindingSource(components);
            DescricaoLabel = new Label();
            TipoAutorComboBox = new ComboBox();
            TipoAutorLabel = new Label();
            ResultadoTramitacaoViewSource = new Controls.FonteDados();
            ListaGridView = new DataGridView();
            descricaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            descricoesDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            AcoesTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TipoAutorListaSource)).BeginInit();
            ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ObjetivoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DescricaoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ResultadoTramitacaoViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ListaGridView)).BeginInit();
            SuspendLayout();
            // 
            // AcoesTool
            // 
            AcoesTool.Dock = DockStyle.Right;
            AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[] { AcoesIncluirToolButton, AcoesExcluirToolButton });
            AcoesTool.Location = new System.Drawing.Point(657, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new System.Drawing.Size(37, 361);
            AcoesTool.TabIndex = 1;
            AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            AcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesIncluirToolButton.Image = Properties.Resources.IconeIncluir;
            AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            AcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesIncluirToolButton.Text = "Incluir";
            AcoesIncluirToolButton.Click += AcoesIncluirToolButtonClick;
            // 
            // AcoesExcluirToolButton
            // 
            AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = Properties.Resources.IconeExcluir;
            AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;
            // 
            // TipoAutorListaSource
            // 
            TipoAutorListaSource.AllowNew = false;
            TipoAutorListaSource.DataSource = typeof(TipoAutorDescricao);
            TipoAutorListaSource.PositionChanged += TipoAutorListaSourceChanged;
            // 
            // ListaPanel
            // 
            ListaPanel.Controls.Add(ObjetivoComboBox);
            ListaPanel.Controls.Add(ObjetivoLabel);
            ListaPanel.Controls.Add(DescricaoComboBox);
            ListaPanel.Controls.Add(DescricaoLabel);
            ListaPanel.Controls.Add(TipoAutorComboBox);
            ListaPanel.Controls.Add(TipoAutorLabel);
            ListaPanel.Dock = DockStyle.Top;
            ListaPanel.Location = new System.Drawing.Point(0, 0);
            ListaPanel.Name = "ListaPanel";
            ListaPanel.Size = new System.Drawing.Size(657, 42);
            ListaPanel.TabIndex = 0;
            // 
            // ObjetivoComboBox
            // 
            ObjetivoComboBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            ObjetivoComboBox.DataSource = ObjetivoListaSource;
            ObjetivoComboBox.DisplayMember = "Descricao";
            ObjetivoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            ObjetivoComboBox.FormattingEnabled = true;
            ObjetivoComboBox.Location = new System.Drawing.Point(132, 18);
            ObjetivoComboBox.Name = "ObjetivoComboBox";
            ObjetivoComboBox.Size = new System.Drawing.Size(295, 21);
            ObjetivoComboBox.TabIndex = 3;
            ObjetivoComboBox.ValueMember = "Id";
            // 
            // ObjetivoListaSource
            // 
            ObjetivoListaSource.AllowNew = false;
            ObjetivoListaSource.DataSource = typeof(TipoPorAutorListaViewModel);
            ObjetivoListaSource.DataSourceChanged += ObjetivoListaSourceChanged;
            ObjetivoListaSource.PositionChanged += ObjetivoListaSourceChanged;
            // 
            // ObjetivoLabel
            // 
            ObjetivoLabel.AutoSize = true;
            ObjetivoLabel.Location = new System.Drawing.Point(129, 2);
            ObjetivoLabel.Name = "ObjetivoLabel";
            ObjetivoLabel.Size = new System.Drawing.Size(46, 13);
            ObjetivoLabel.TabIndex = 2;
            ObjetivoLabel.Text = "Objetivo";
            // 
            // DescricaoComboBox
            // 
            DescricaoComboBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            DescricaoComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            DescricaoComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            DescricaoComboBox.DataSource = DescricaoListaSource;
            DescricaoComboBox.DisplayMember = "Descricao";
            DescricaoComboBox.FormattingEnabled = true;
            DescricaoComboBox.Location = new System.Drawing.Point(433, 18);
            DescricaoComboBox.MaxLength = 100;
            DescricaoComboBox.Name = "DescricaoComboBox";
            DescricaoComboBox.Size = new System.Drawing.Size(221, 21);
            DescricaoComboBox.TabIndex = 5;
            DescricaoComboBox.ValueMember = "Id";
            // 
            // DescricaoListaSource
            // 
            DescricaoListaSource.DataSource = typeof(TipoModel);
            // 
            // DescricaoLabel
            // 
            DescricaoLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            DescricaoLabel.AutoSize = true;
            DescricaoLabel.Location = new System.Drawing.Point(433, 2);
            DescricaoLabel.Name = "DescricaoLabel";
            DescricaoLabel.Size = new System.Drawing.Size(55, 13);
            DescricaoLabel.TabIndex = 4;
            DescricaoLabel.Text = "Descrição";
            // 
            // TipoAutorComboBox
            // 
            TipoAutorComboBox.DataSource = TipoAutorListaSource;
            TipoAutorComboBox.DisplayMember = "Descricao";
            TipoAutorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            TipoAutorComboBox.FormattingEnabled = true;
            TipoAutorComboBox.Location = new System.Drawing.Point(3, 18);
            TipoAutorComboBox.Name = "TipoAutorComboBox";
            TipoAutorComboBox.Size = new System.Drawing.Size(123, 21);
            TipoAutorComboBox.TabIndex = 1;
            TipoAutorComboBox.ValueMember = "Tipo";
            // 
            // TipoAutorLabel
            // 
            TipoAutorLabel.AutoSize = true;
            TipoAutorLabel.Location = new System.Drawing.Point(0, 2);
            TipoAutorLabel.Name = "TipoAutorLabel";
            TipoAutorLabel.Size = new System.Drawing.Size(56, 13);
            TipoAutorLabel.TabIndex = 0;
            TipoAutorLabel.Text = "Tipo Autor";
            // 
            // ResultadoTramitacaoViewSource
            // 
            ResultadoTramitacaoViewSource.AllowNew = false;
            ResultadoTramitacaoViewSource.DataSource = typeof(SubTipoPorAutorViewModel);
            // 
            // ListaGridView
            // 
            ListaGridView.AutoGenerateColumns = false;
            ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ListaGridView.Columns.AddRange(new DataGridViewColumn[] { descricaoDataGridViewTextBoxColumn, descricoesDataGridViewTextBoxColumn });
            ListaGridView.DataSource = ResultadoTramitacaoViewSource;
            ListaGridView.Dock = DockStyle.Fill;
            ListaGridView.Location = new System.Drawing.Point(0, 42);
            ListaGridView.Name = "ListaGridView";
            ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            ListaGridView.Size = new System.Drawing.Size(657, 319);
            ListaGridView.TabIndex = 2;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            descricaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            // 
            // descricoesDataGridViewTextBoxColumn
            // 
            descricoesDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            descricoesDataGridViewTextBoxColumn.DataPropertyName = "Descricoes";
            descricoesDataGridViewTextBoxColumn.HeaderText = "Descrições";
            descricoesDataGridViewTextBoxColumn.Name = "descricoesDataGridViewTextBoxColumn";
            // 
            // ResultadoTramitacaoView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(ListaGridView);
            Controls.Add(ListaPanel);
            Controls.Add(AcoesTool);
            FixedSize = true;
            MinimumSize = new System.Drawing.Size(694, 361);
            Name = "ResultadoTramitacaoView";
            Size = new System.Drawing.Size(694, 361);
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(TipoAutorListaSource)).EndInit();
            ListaPanel.ResumeLayout(false);
            ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ObjetivoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DescricaoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ResultadoTramitacaoViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ListaGridView)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesIncluirToolButton;
        private ToolStripButton AcoesExcluirToolButton;
        private BindingSource TipoAutorListaSource;
        private Panel ListaPanel;
        private DataGridView ListaGridView;
        private Label DescricaoLabel;
        private ComboBox TipoAutorComboBox;
        private Label TipoAutorLabel;
        /// <summary>
        /// Grid source whose rows are the SubTipoPorAutorViewModel items built by Listar.
        /// </summary>
        private Controls.FonteDados ResultadoTramitacaoViewSource;
        private ComboBox DescricaoComboBox;
        private ComboBox ObjetivoComboBox;
        private Label ObjetivoLabel;
        private BindingSource ObjetivoListaSource;
        private BindingSource DescricaoListaSource;
        /// <summary>
        /// Bound to the Descricao and Descricoes properties of the grid rows.
        /// </summary>
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descricoesDataGridViewTextBoxColumn;
        #endregion
        #endregion
    }
}
