/*
 * Shows party records in an editable grid and lets the user add parties from two text boxes or
 * delete rows, subject to module permissions. Carregar hands the data source the service locator,
 * applies the permissions and calls Listar to fill the grid. The add and delete handlers call
 * Listar again after a change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;

namespace Cydebex.Siscam.Desktop.Views
{
    /// <summary>
    /// Presents party records in a grid bound through PartidoViewSource, with a top panel holding
    /// two required text boxes for a new entry and a right-docked toolbar. Construction only builds
    /// the controls, so Carregar must run before the grid shows data or the permission flags take
    /// effect. Inclusion builds a model from the text boxes and hands it to Salvar, while deletion
    /// hands the grid to ExcluirEntidades. Because the grid binds to PartidoViewSource, each Listar
    /// rebinding is what refreshes the visible rows.
    /// </summary>
    public class PartidosView : BaseView
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesIncluirToolButton;
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.Panel ListaPanel;
        private System.Windows.Forms.DataGridView ListaGridView;
        private TextBoxEx DescricaoTextBox;
        private System.Windows.Forms.Label DescricaoLabel;
        private TextBoxEx SiglaTextBox;
        private System.Windows.Forms.Label SiglaLabel;
        /// <summary>
        /// Binding source behind ListaGridView; each Listar call replaces its DataSource with a
        /// freshly sorted list.
        /// </summary>
        private FonteDados PartidoViewSource;
        /// <summary>
        /// These two columns bind by DataPropertyName to the Sigla and Descricao properties, so
        /// renaming those model properties silently empties the columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn siglaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;

		public PartidosView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }

        #region Carregar

        public override void Carregar()
        {
            base.Carregar();

            // The source gets the locator here, before Listar binds data to it later in this
            // method.
            PartidoViewSource.ServiceLocator = ServiceLocator;

            // The flags read here control three things: the add button, the delete button and
            // in-place editing.
            var permissao = Permissao.ObterPermissao(TipoModulo.Partidos);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // Editing cells in place needs the Alterar permission, while the add and delete
            // buttons follow their own flags.
            ListaGridView.ReadOnly = !permissao.Alterar;

            Listar();
        }
		
		#endregion

        #region Incluir

        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            // Values are taken from Text as typed, with no trimming, but Sigla arrives upper-cased
            // because its text box uses upper character casing, so "pt" is saved as "PT".
            var partido = new PartidoModel
                          	{
                          		Sigla = SiglaTextBox.Text,
                          		Descricao = DescricaoTextBox.Text
                          	};

            // Descricoes gets the same text as Descricao before saving.
            partido.Descricoes = partido.Descricao;

            Salvar(partido);

            return false;
        }

        private void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // Clearing and relisting happen only when Incluir reports true, so on a false result
            // the typed values stay in the boxes.
            if (!Incluir()) return;
            Limpar();
            Listar();
        }

        private void Limpar()
        {
            SiglaTextBox.Clear();
            DescricaoTextBox.Clear();
        }

        #endregion

        #region Listar

        [ExcecaoAspect]
        protected virtual void Listar()
        {
            // Rows are sorted by Sigla, then by Descricao when Siglas are equal, and ToList turns
            // them into a fixed list for the grid to bind to. For example, PT/B, PDT/X, PT/A show
            // as PDT/X, PT/A, PT/B.
            PartidoViewSource.DataSource =
                Consultar<PartidoModel>()
                .OrderBy(ob => ob.Sigla)
                .ThenBy(tb => tb.Descricao)
                .ToList();
        }
        
        #endregion
        
        #region Excluir

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The grid itself is passed in, and the list is reloaded only when the call returns
            // true.
            if (ExcluirEntidades<PartidoModel>(ListaGridView))
            {
                Listar();
            }
        }
		
		#endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // Nothing in InitializeComponent assigns components, so it stays null and this check
            // skips disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose still runs whether or not components existed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is off, so only the Sigla and Descricao columns appear. AllowNew is
        /// off, so new parties come from the text boxes, where Sigla is upper-cased and limited to
        /// 10 characters and Descricao to 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.SiglaTextBox = new TextBoxEx();
            this.SiglaLabel = new System.Windows.Forms.Label();
            this.DescricaoTextBox = new TextBoxEx();
            this.DescricaoLabel = new System.Windows.Forms.Label();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.siglaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartidoViewSource = new FonteDados();
            this.AcoesTool.SuspendLayout();
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartidoViewSource)).BeginInit();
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
            this.AcoesTool.Location = new System.Drawing.Point(498, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(37, 299);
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
            // ListaPanel
            // 
            this.ListaPanel.Controls.Add(this.SiglaTextBox);
            this.ListaPanel.Controls.Add(this.SiglaLabel);
            this.ListaPanel.Controls.Add(this.DescricaoTextBox);
            this.ListaPanel.Controls.Add(this.DescricaoLabel);
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ListaPanel.Location = new System.Drawing.Point(0, 0);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(498, 42);
            this.ListaPanel.TabIndex = 0;
            // 
            // SiglaTextBox
            // 
            this.SiglaTextBox.AccessibleName = "Sigla";
            this.SiglaTextBox.BaseText = "";
            this.SiglaTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SiglaTextBox.Location = new System.Drawing.Point(3, 18);
            this.SiglaTextBox.MaxLength = 10;
            this.SiglaTextBox.Name = "SiglaTextBox";
            this.SiglaTextBox.Required = true;
            this.SiglaTextBox.Size = new System.Drawing.Size(65, 20);
            this.SiglaTextBox.TabIndex = 1;
            // 
            // SiglaLabel
            // 
            this.SiglaLabel.AutoSize = true;
            this.SiglaLabel.Location = new System.Drawing.Point(0, 2);
            this.SiglaLabel.Name = "SiglaLabel";
            this.SiglaLabel.Size = new System.Drawing.Size(30, 13);
            this.SiglaLabel.TabIndex = 0;
            this.SiglaLabel.Text = "Sigla";
            // 
            // DescricaoTextBox
            // 
            this.DescricaoTextBox.AccessibleName = "Descrição";
            this.DescricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescricaoTextBox.BaseText = "";
            this.DescricaoTextBox.Location = new System.Drawing.Point(74, 18);
            this.DescricaoTextBox.MaxLength = 100;
            this.DescricaoTextBox.Name = "DescricaoTextBox";
            this.DescricaoTextBox.Required = true;
            this.DescricaoTextBox.Size = new System.Drawing.Size(421, 20);
            this.DescricaoTextBox.TabIndex = 3;
            // 
            // DescricaoLabel
            // 
            this.DescricaoLabel.AutoSize = true;
            this.DescricaoLabel.Location = new System.Drawing.Point(71, 2);
            this.DescricaoLabel.Name = "DescricaoLabel";
            this.DescricaoLabel.Size = new System.Drawing.Size(55, 13);
            this.DescricaoLabel.TabIndex = 2;
            this.DescricaoLabel.Text = "Descrição";
            // 
            // ListaGridView
            // 
            this.ListaGridView.AccessibleDescription = "Partidos";
            this.ListaGridView.AccessibleName = "Tabela";
            this.ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.siglaDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.PartidoViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 42);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(498, 257);
            this.ListaGridView.TabIndex = 2;
            // 
            // siglaDataGridViewTextBoxColumn
            // 
            this.siglaDataGridViewTextBoxColumn.DataPropertyName = "Sigla";
            this.siglaDataGridViewTextBoxColumn.HeaderText = "Sigla";
            this.siglaDataGridViewTextBoxColumn.Name = "siglaDataGridViewTextBoxColumn";
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            // 
            // PartidoViewSource
            // 
            this.PartidoViewSource.AllowNew = false;
            this.PartidoViewSource.DataSource = typeof(PartidoModel);
            // 
            // PartidosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(this.ListaPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(535, 299);
            this.Name = "PartidosView";
            this.Size = new System.Drawing.Size(535, 299);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartidoViewSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
