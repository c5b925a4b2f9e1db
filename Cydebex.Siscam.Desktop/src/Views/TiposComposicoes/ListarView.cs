/*
 * Lists the session composition types in a grid and opens a registration form to add or edit them.
 * Carregar sets the button and grid states from the user's module permissions and passes the
 * service locator to the data source. It then calls Listar, which queries every model, wraps each
 * one in a view model and binds the result. Add and edit open a non-modal CadastrarView owned by
 * the parent form and reload the list when that form closes. Delete reloads the list only when
 * ExcluirEntidades returns true.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;

namespace Cydebex.Siscam.Desktop.Views.TiposComposicoes
{
    /// <summary>
    /// Formulário para listar os TiposComposicaoSessao
    /// </summary>
    public class ListarView : BaseView
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesIncluirToolButton;
        private ToolStripButton AcoesExcluirToolButton;
        private DataGridView ListaGridView;
        private FonteDados ComposicaoSessaoViewSource;
        private ToolStripButton AcoesAlterarToolButton;
        private DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn modeloDataGridViewTextBoxColumn;

        /// <summary>
        /// Inicia uma nova instância do formulário para listar os TiposComposicaoSessao
        /// </summary>
        /// <param name="serviceLocator">localizador de serviços para recuperar repositórios e barramentos</param>
		public ListarView (IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Carrega as informações que serão mostradas na tela
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();

			// Obtém a permissão do usuário ao acessar o sistema.
			var permissao = Permissao.ObterPermissao(TipoModulo.TiposComposicoesListar);

			// Habilitar/desabilita os botões na tela de acordo com as permissões.
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // The grid is editable only if the user has the Alterar permission and the user
            // setting does not force read-only. For example, Alterar true with GridSomenteLeitura
            // true still leaves the grid read-only.
            ListaGridView.ReadOnly         = !(permissao.Alterar) || UsuarioConfiguracao.GridSomenteLeitura;

            // This is set before Listar so the data source has the locator when the list is bound.
            ComposicaoSessaoViewSource.ServiceLocator = ServiceLocator;

			// Lista os TiposComposicaoSessao.
            Listar();
        }

        #region Eventos

        /// <summary>
        /// Carrega a view para cadastrar um TipoComposicaoSessao.
        /// </summary>
        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // If a registration form for this module is already open, the click does nothing.
            if (FormularioAberto(TipoModulo.TiposComposicoesCadastrar))
                return;

            // The title extends the parent form's title: a parent titled "Tipos" gives "Tipos -
            // Cadastro".
            var incluirView = ObterNovoForm<CadastrarView>(TipoModulo.TiposComposicoesCadastrar, ParentForm.Text + " - Cadastro");

            // Carregar is called with no argument here because this is a new entry, unlike the
            // edit path, which passes the selected data.
            incluirView.Controle.Carregar();

            // Recarrega a lista ao fechar o cadastro.
            incluirView.FormClosed += (o, args) => Listar();
            incluirView.Show(ParentForm);
        }

        /// <summary>
        /// Lista os TiposComposicaoSessao.
        /// </summary>
        protected virtual void Listar()
        {
            // The first ToList runs the query before the projection, so each view model is built
            // from items already in memory.
            ComposicaoSessaoViewSource.DataSource = Consultar<TipoComposicaoSessaoModel>().ToList()
                                                                     .Select(s => new TipoComposicaoSessaoViewModel(s))
                                                                     .ToList();
        }

        private void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
			// Current is the grid's selected row. It is null when the list is empty, and the
			// method then returns.
			var modeloViewModel = ComposicaoSessaoViewSource.Current as TipoComposicaoSessaoViewModel;
			
			if (modeloViewModel == null)
				return;

            // The open-form check is keyed by the selected data, so a second click on the same
            // entry does not open another form.
            if (FormularioAberto(TipoModulo.TiposComposicoesCadastrar, modeloViewModel.Dados))
                return;

            var cadastrarView = ObterForm<CadastrarView>(TipoModulo.TiposComposicoesCadastrar, ParentForm.Text + " - Cadastro", modeloViewModel.Dados);

            cadastrarView.Controle.Carregar(modeloViewModel.Dados);

            // Recarrega a lista ao fechar o cadastro.
            cadastrarView.FormClosed += (o, args) => Listar();
            cadastrarView.Show(ParentForm);
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The list is reloaded only when the deletion reports success.
            if (ExcluirEntidades<TipoComposicaoSessaoModel>(ListaGridView))
                Listar();
        }

        #endregion

        /// <summary>
        /// Libera os recursos utilizados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Since AutoGenerateColumns is false, each column binds through its DataPropertyName.
        /// Documento and Modelo are read-only, while Descricao can be edited whenever the grid
        /// itself is not read-only.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ListarView));
            ListaGridView = new DataGridView();
            ComposicaoSessaoViewSource = new FonteDados();
            AcoesTool = new ToolStrip();
            AcoesIncluirToolButton = new ToolStripButton();
            AcoesAlterarToolButton = new ToolStripButton();
            AcoesExcluirToolButton = new ToolStripButton();
            documentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            descricaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            modeloDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)ListaGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ComposicaoSessaoViewSource).BeginInit();
            AcoesTool.SuspendLayout();
            SuspendLayout();
            // 
            // ListaGridView
            // 
            ListaGridView.AutoGenerateColumns = false;
            ListaGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ListaGridView.Columns.AddRange(new DataGridViewColumn[] {
                documentoDataGridViewTextBoxColumn,
                descricaoDataGridViewTextBoxColumn,
                modeloDataGridViewTextBoxColumn});
            ListaGridView.DataSource = ComposicaoSessaoViewSource;
            ListaGridView.Dock = DockStyle.Fill;
            ListaGridView.Location = new System.Drawing.Point(0, 0);
            ListaGridView.Name = "ListaGridView";
            ListaGridView.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            ListaGridView.RowTemplate.Height = 38;
            ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            ListaGridView.Size = new System.Drawing.Size(863, 500);
            ListaGridView.TabIndex = 1;
            // 
            // ComposicaoSessaoViewSource
            // 
            ComposicaoSessaoViewSource.AllowNew = false;
            ComposicaoSessaoViewSource.DataSource = typeof(TipoComposicaoSessaoViewModel);
            // 
            // AcoesTool
            // 
            AcoesTool.Dock = DockStyle.Right;
            AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[] {
                AcoesIncluirToolButton,
                AcoesAlterarToolButton,
                AcoesExcluirToolButton});
            AcoesTool.Location = new System.Drawing.Point(863, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new System.Drawing.Size(37, 500);
            AcoesTool.TabIndex = 0;
            AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            AcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesIncluirToolButton.Image = (System.Drawing.Image)resources.GetObject("AcoesIncluirToolButton.Image");
            AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            AcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesIncluirToolButton.Text = "Incluir";
            AcoesIncluirToolButton.Click += AcoesIncluirToolButtonClick;
            // 
            // AcoesAlterarToolButton
            // 
            AcoesAlterarToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesAlterarToolButton.Image = (System.Drawing.Image)resources.GetObject("AcoesAlterarToolButton.Image");
            AcoesAlterarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
            AcoesAlterarToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesAlterarToolButton.Text = "Alterar";
            AcoesAlterarToolButton.ToolTipText = "Alterar";
            AcoesAlterarToolButton.Click += AcoesAlterarToolButtonClick;
            // 
            // AcoesExcluirToolButton
            // 
            AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = (System.Drawing.Image)resources.GetObject("AcoesExcluirToolButton.Image");
            AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;
            // 
            // documentoDataGridViewTextBoxColumn
            // 
            documentoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            documentoDataGridViewTextBoxColumn.ReadOnly = true;
            documentoDataGridViewTextBoxColumn.Width = 87;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            descricaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            // 
            // modeloDataGridViewTextBoxColumn
            // 
            modeloDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            modeloDataGridViewTextBoxColumn.DataPropertyName = "Modelo";
            modeloDataGridViewTextBoxColumn.HeaderText = "Modelo";
            modeloDataGridViewTextBoxColumn.Name = "modeloDataGridViewTextBoxColumn";
            modeloDataGridViewTextBoxColumn.ReadOnly = true;
            modeloDataGridViewTextBoxColumn.Width = 67;
            // 
            // ListarView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(ListaGridView);
            Controls.Add(AcoesTool);
            MinimumSize = new System.Drawing.Size(900, 500);
            Name = "ListarView";
            Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)ListaGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)ComposicaoSessaoViewSource).EndInit();
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
