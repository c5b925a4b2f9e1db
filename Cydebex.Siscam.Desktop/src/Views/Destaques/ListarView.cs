/*
 * Shows the featured items in a grid, sorted by Ordem, and lets the user add, delete, open and
 * reorder them. Carregar applies the module permissions and wires the data source, then calls
 * Listar. Listar reloads the sphere list and the items. It runs again after a delete or when the
 * add form closes. Each move button reorders the grid rows, then CorrigirOrdem writes every row's
 * position back as Ordem and saves it. The sphere list in _esferas is shared by the combo column
 * and every DestaqueViewModel.
 */
namespace Cydebex.Siscam.Desktop.Views.Destaques {
    using Cydebex.Siscam.Desktop.Aspects;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Models;
    using Controls;
    using Properties;

    /// <summary>
    /// Everything it reads unqualified, such as Session, Permissao and UsuarioConfiguracao, and the
    /// helpers it calls through this, such as Consultar, Salvar and ObterLinhas, are not declared
    /// here, so a change to BaseView can change this view's behaviour.
    /// </summary>
    public class ListarView : BaseView {
        /// <summary>
        /// Reassigned on every Listar, so the combo column and the view models built in that pass
        /// share one list.
        /// </summary>
        private IEnumerable<Dados.Models.TipoModel> _esferas;

        /// <summary>
        /// Inicia uma nova instância de <see cref="ListarView" />.
        /// </summary>
        public ListarView(IServiceLocator serviceLocator) : base(serviceLocator) {
            // Builds the toolbar, grid and binding sources and binds the grid to
            // DestaqueViewSource; the grid stays empty until Carregar runs.
            InitializeComponent();
        }

        /// <summary>
        /// Executa ações de inicialização dos dados, antes de apresenta-lo para o usuário
        /// </summary>
        public override void Carregar() {

            // The base load runs first, before this view reads permissions and settings or queries
            // anything.
            base.Carregar();

            // This one permission object decides the add and delete buttons and whether the grid
            // can be edited.
            var permissao = Permissao.ObterPermissao(Dados.TipoModulo.DestaquesLista);

            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            // Only add and delete are gated here; the view and move buttons keep the state the
            // designer gave them.
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // The grid is read-only if the user lacks the Alterar permission or their
            // configuration asks for read-only grids.
            ListaGridView.ReadOnly = ! permissao.Alterar || UsuarioConfiguracao.GridSomenteLeitura;

            // The chained assignment puts the same list object into the combo source and into
            // _esferas.
            EsferaListaSource.DataSource = _esferas = Dados.Models.TipoModel.Listar(this.Session, Dados.Tipo.Esfera);

            // Set before Listar binds the items, so the source holds the locator once data
            // arrives.
            DestaqueViewSource.ServiceLocator = this.ServiceLocator;

            // Runs last, once the locator and permissions are in place.
            Listar();

        }

        /// <summary>
        /// Virtual, so a derived view can change how the grid is filled while the add, delete and
        /// close paths still call it.
        /// </summary>
        protected virtual void Listar() {

            // Reloaded here as well, so refreshes after add or delete pick up the current spheres.
            EsferaListaSource.DataSource = _esferas = Dados.Models.TipoModel.Listar(this.Session, Dados.Tipo.Esfera);

            // The first ToList runs the ordered query, so the view models are built in memory
            // rather than inside the query.
            this.DestaqueViewSource.DataSource = this.Consultar<Dados.Models.DestaqueModel>()
                .OrderBy(ob => ob.Ordem)
                .ToList()
                .Select(s => new DestaqueViewModel(s, _esferas))
                .ToList();

        }

        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e) {

            // An already open new-item form blocks opening a second one.
            if (this.FormularioAberto(Dados.TipoModulo.DestaquesCadastro))
                return;

            // The new form's title is the parent form's title plus " - Cadastro", so a parent
            // titled "Destaques" gives "Destaques - Cadastro".
            var frm = this.ObterNovoForm<CadastrarView>(Dados.TipoModulo.DestaquesCadastro, string.Concat(this.ParentForm.Text, " - Cadastro"));

            // Carregar runs before Show because the new-item form builds its model and sphere list
            // there and cannot save without it.
            frm.Controle.Carregar();

            // Relists on every close, whether or not anything was saved.
            frm.FormClosed += (o, args) => Listar();

            // Shown without blocking, so this handler returns at once and the grid refresh comes
            // only from the FormClosed handler above.
            frm.Show(this.ParentForm);

        }

        /// <summary>
        /// Unlike CorrigirOrdem, no transaction attribute is applied here.
        /// </summary>
        private void AcoesExcluirToolButtonClick(object sender, EventArgs e) {

            // Relists only when ExcluirEntidades returns true.
            if (this.ExcluirEntidades<Dados.Models.DestaqueModel>(ListaGridView))
                Listar();

        }

        protected virtual void AcoesVisualizarToolButtonClick(object sender, EventArgs e) {
            
            // The current item of the binding source, not the grid's selected rows, decides what
            // is opened.
            var viewModel = DestaqueViewSource.Current as DestaqueViewModel;

            // With no current row the button does nothing.
            if (viewModel == null)
                return;

            switch (viewModel.Dados.Tipo) {

                case Dados.TipoDestaque.Url:
                    // The stored Url string is handed straight to Process.Start, which opens it
                    // with whatever the system associates with it.
                    Process.Start(viewModel.Dados.Url);
                    break;
                    
                case Dados.TipoDestaque.Arquivo:

                    // The path is fetched once and kept on the model, so later views reuse it.
                    if (string.IsNullOrEmpty(viewModel.Dados.Arquivo.Caminho))
                        viewModel.Dados.Arquivo.Caminho = ArquivoModelService.Abrir(viewModel.Dados.Arquivo);

                    this.AbrirArquivo(viewModel.Dados.Arquivo, false);
                    break;

                case Dados.TipoDestaque.Documento:

                    // The form type depends on the document, and the same type plus item is used
                    // to detect a form already open for it.
                    var tipoModulo = this.ObterTipoModuloCadastro(viewModel.Dados.Documento);

                    if (this.FormularioAberto(tipoModulo, viewModel.Dados))
                        return;

                    // The form is titled with the document's full description and is tied to both
                    // the module type and this featured item.
                    var frm = this.ObterForm<Documentos.CadastrarView>(tipoModulo, viewModel.Dados.Documento.DescricaoCompleta, viewModel.Dados);

                    // This form is loaded with the linked document, whereas the new-item form is
                    // loaded without arguments.
                    frm.Controle.Carregar(viewModel.Dados.Documento);

                    // No FormClosed handler is attached, so closing this form does not relist the
                    // featured items.
                    frm.Show(this.ParentForm);

                    break;

            }

        }

        /// <summary>
        /// Each move handler first moves the row in the grid, then renumbers and saves the whole
        /// list.
        /// </summary>
        private void AcoesParaTopoToolButtonClick(object sender, EventArgs e) {

            ListaGridView.MoveTop();

            // Runs after the move so that it reads the rows in their new order.
            this.CorrigirOrdem();

        }

        private void AcoesParaCimaToolButtonClick(object sender, EventArgs e) {

            ListaGridView.MoveUp();

            // Same sequence as the top button: move the row, then renumber all rows.
            this.CorrigirOrdem();

        }

        private void AcoesParaBaixoToolButtonClick(object sender, EventArgs e) {

            ListaGridView.MoveDown();
            
            // A renumber and save of every row happens even when the row could not move further.
            this.CorrigirOrdem();

        }

        private void AcoesParaFimToolButtonClick(object sender, EventArgs e) {

            ListaGridView.MoveBottom();

            // The same pass also runs after moving to the end, so the last row gets Ordem equal to
            // the row count minus one.
            this.CorrigirOrdem();

        }

        /// <summary>
        /// Ordem becomes the zero-based row index: moving the third of three rows to the top gives
        /// it 0, and the former first and second rows become 1 and 2. Every bound row is saved,
        /// including unchanged ones.
        /// </summary>
        [TransacaoAspect]
        protected virtual void CorrigirOrdem() {

            // The rows come in grid order, which makes each row's Index the new position.
            foreach (var r in this.ObterLinhas(ListaGridView, false)) {

                var viewModel = r.DataBoundItem as DestaqueViewModel;

                // Rows not bound to a DestaqueViewModel are skipped.
                if (viewModel != null) {
                    // Writing to the model behind the row means Listar, which sorts by Ordem,
                    // reproduces this order.
                    viewModel.Dados.Ordem = r.Index;

                    // One save per row, so a list of five rows means five saves on every move.
                    this.Salvar(viewModel.Dados);
                }

            }

        }
        protected override void Dispose(bool disposing) {

            // components is only created in InitializeComponent, so this check covers a dispose
            // that happens before it has run.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);

        }

        /// <summary>
        /// Grid columns are bound to view-model properties. The sphere column is a combo that
        /// stores the sphere Id and shows its Descricao from EsferaListaSource.
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.AcoesTool = new System.Windows.Forms.ToolStrip();
			this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
			this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
			this.AcoesSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
			this.AcoesVisualizarToolButton = new System.Windows.Forms.ToolStripButton();
			this.AcoesSeparador2ToolItem = new System.Windows.Forms.ToolStripSeparator();
			this.AcoesParaTopoToolButton = new System.Windows.Forms.ToolStripButton();
			this.AcoesParaCimaToolButton = new System.Windows.Forms.ToolStripButton();
			this.AcoesParaBaixoToolButton = new System.Windows.Forms.ToolStripButton();
			this.AcoesParaFimToolButton = new System.Windows.Forms.ToolStripButton();
			this.ListaGridView = new System.Windows.Forms.DataGridView();
			this.publicarDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.iconeDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.tituloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.esferaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.EsferaListaSource = new System.Windows.Forms.BindingSource(this.components);
			this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DestaqueViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
			this.AcoesTool.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EsferaListaSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DestaqueViewSource)).BeginInit();
			this.SuspendLayout();
			// 
			// AcoesTool
			// 
			this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
			this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesIncluirToolButton,
            this.AcoesExcluirToolButton,
            this.AcoesSeparador1ToolItem,
            this.AcoesVisualizarToolButton,
            this.AcoesSeparador2ToolItem,
            this.AcoesParaTopoToolButton,
            this.AcoesParaCimaToolButton,
            this.AcoesParaBaixoToolButton,
            this.AcoesParaFimToolButton});
			this.AcoesTool.Location = new System.Drawing.Point(668, 0);
			this.AcoesTool.Name = "AcoesTool";
			this.AcoesTool.Size = new System.Drawing.Size(37, 381);
			this.AcoesTool.TabIndex = 0;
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
			this.AcoesExcluirToolButton.ToolTipText = "Apagar";
			this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
			// 
			// AcoesSeparador1ToolItem
			// 
			this.AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
			this.AcoesSeparador1ToolItem.Size = new System.Drawing.Size(34, 6);
			// 
			// AcoesVisualizarToolButton
			// 
			this.AcoesVisualizarToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AcoesVisualizarToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeVisualizar;
			this.AcoesVisualizarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AcoesVisualizarToolButton.Name = "AcoesVisualizarToolButton";
			this.AcoesVisualizarToolButton.Size = new System.Drawing.Size(34, 36);
			this.AcoesVisualizarToolButton.Text = "Visualizar";
			this.AcoesVisualizarToolButton.Click += new System.EventHandler(this.AcoesVisualizarToolButtonClick);
			// 
			// AcoesSeparador2ToolItem
			// 
			this.AcoesSeparador2ToolItem.Name = "AcoesSeparador2ToolItem";
			this.AcoesSeparador2ToolItem.Size = new System.Drawing.Size(34, 6);
			// 
			// AcoesParaTopoToolButton
			// 
			this.AcoesParaTopoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AcoesParaTopoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaTopo;
			this.AcoesParaTopoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.AcoesParaTopoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AcoesParaTopoToolButton.Name = "AcoesParaTopoToolButton";
			this.AcoesParaTopoToolButton.Size = new System.Drawing.Size(34, 36);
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
			this.AcoesParaCimaToolButton.Size = new System.Drawing.Size(34, 36);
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
			this.AcoesParaBaixoToolButton.Size = new System.Drawing.Size(34, 36);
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
			this.AcoesParaFimToolButton.Size = new System.Drawing.Size(34, 36);
			this.AcoesParaFimToolButton.Text = "Mover para o fim";
			this.AcoesParaFimToolButton.ToolTipText = "Mover para o fim";
			this.AcoesParaFimToolButton.Click += new System.EventHandler(this.AcoesParaFimToolButtonClick);
			// 
			// ListaGridView
			// 
			this.ListaGridView.AccessibleDescription = "Destaques";
			this.ListaGridView.AccessibleName = "Tabela";
			this.ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.ListaGridView.AutoGenerateColumns = false;
			this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.publicarDataGridViewCheckBoxColumn,
            this.iconeDataGridViewImageColumn,
            this.tituloDataGridViewTextBoxColumn,
            this.esferaDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn});
			this.ListaGridView.DataSource = this.DestaqueViewSource;
			this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListaGridView.Location = new System.Drawing.Point(0, 0);
			this.ListaGridView.Name = "ListaGridView";
			this.ListaGridView.RowTemplate.Height = 28;
			this.ListaGridView.Size = new System.Drawing.Size(668, 381);
			this.ListaGridView.TabIndex = 1;
			// 
			// publicarDataGridViewCheckBoxColumn
			// 
			this.publicarDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.publicarDataGridViewCheckBoxColumn.DataPropertyName = "Publicar";
			this.publicarDataGridViewCheckBoxColumn.HeaderText = "Publicar";
			this.publicarDataGridViewCheckBoxColumn.Name = "publicarDataGridViewCheckBoxColumn";
			this.publicarDataGridViewCheckBoxColumn.Width = 51;
			// 
			// iconeDataGridViewImageColumn
			// 
			this.iconeDataGridViewImageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.iconeDataGridViewImageColumn.DataPropertyName = "Icone";
			this.iconeDataGridViewImageColumn.HeaderText = "Ícone";
			this.iconeDataGridViewImageColumn.Name = "iconeDataGridViewImageColumn";
			this.iconeDataGridViewImageColumn.ReadOnly = true;
			this.iconeDataGridViewImageColumn.Width = 40;
			// 
			// tituloDataGridViewTextBoxColumn
			// 
			this.tituloDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.tituloDataGridViewTextBoxColumn.DataPropertyName = "Titulo";
			this.tituloDataGridViewTextBoxColumn.HeaderText = "Título";
			this.tituloDataGridViewTextBoxColumn.Name = "tituloDataGridViewTextBoxColumn";
			this.tituloDataGridViewTextBoxColumn.Width = 60;
			// 
			// esferaDataGridViewTextBoxColumn
			// 
			this.esferaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.esferaDataGridViewTextBoxColumn.DataPropertyName = "Esfera";
			this.esferaDataGridViewTextBoxColumn.DataSource = this.EsferaListaSource;
			this.esferaDataGridViewTextBoxColumn.DisplayMember = "Descricao";
			this.esferaDataGridViewTextBoxColumn.HeaderText = "Esfera";
			this.esferaDataGridViewTextBoxColumn.Name = "esferaDataGridViewTextBoxColumn";
			this.esferaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.esferaDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.esferaDataGridViewTextBoxColumn.ValueMember = "Id";
			this.esferaDataGridViewTextBoxColumn.Width = 62;
			// 
			// EsferaListaSource
			// 
			this.EsferaListaSource.AllowNew = false;
			this.EsferaListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
			// 
			// descricaoDataGridViewTextBoxColumn
			// 
			this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
			this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
			this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
			// 
			// DestaqueViewSource
			// 
			this.DestaqueViewSource.AllowNew = false;
			this.DestaqueViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.DestaqueViewModel);
			// 
			// ListarView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.ListaGridView);
			this.Controls.Add(this.AcoesTool);
			this.MinimumSize = new System.Drawing.Size(705, 381);
			this.Name = "ListarView";
			this.Size = new System.Drawing.Size(705, 381);
			this.AcoesTool.ResumeLayout(false);
			this.AcoesTool.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EsferaListaSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DestaqueViewSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        /// <summary>
        /// EsferaListaSource is created with this container and is disposed with it;
        /// DestaqueViewSource is created without it.
        /// </summary>
        private IContainer components;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesExcluirToolButton;
        private ToolStripSeparator AcoesSeparador1ToolItem;
        private DataGridView ListaGridView;
        private ToolStripButton AcoesIncluirToolButton;
        private ToolStripButton AcoesVisualizarToolButton;
        /// <summary>
        /// The list source behind the grid; Carregar gives it the service locator and Listar
        /// replaces its data on every refresh.
        /// </summary>
        private FonteDados DestaqueViewSource;
        /// <summary>
        /// Feeds the sphere combo column; Carregar and Listar both replace its data.
        /// </summary>
        private BindingSource EsferaListaSource;
        private DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn;
        private DataGridViewImageColumn iconeDataGridViewImageColumn;
        private DataGridViewTextBoxColumn tituloDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn esferaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private ToolStripSeparator AcoesSeparador2ToolItem;
        private ToolStripButton AcoesParaCimaToolButton;
        private ToolStripButton AcoesParaBaixoToolButton;
        /// <summary>
        /// In the toolbar the move buttons appear as top, up, down and end, after the second
        /// separator.
        /// </summary>
        private ToolStripButton AcoesParaTopoToolButton;
        private ToolStripButton AcoesParaFimToolButton;
    }
}
