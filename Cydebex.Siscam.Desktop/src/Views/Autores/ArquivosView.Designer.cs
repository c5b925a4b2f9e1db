using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Properties;

namespace Cydebex.Siscam.Desktop.Views.Autores
{
	partial class ArquivosView
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExportarToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesAlterarSenhaToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tamanhoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArquivosViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.AcoesTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArquivosViewSource)).BeginInit();
            this.SuspendLayout();
            // 
            // AcoesTool
            // 
            this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesIncluirToolStripButton,
            this.AcoesExportarToolButton,
            this.AcoesExcluirToolButton,
            this.toolStripSeparator1,
            this.AcoesAlterarSenhaToolStripButton});
            this.AcoesTool.Location = new System.Drawing.Point(833, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(37, 365);
            this.AcoesTool.TabIndex = 0;
            this.AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolStripButton
            // 
            this.AcoesIncluirToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirToolStripButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AcoesIncluirToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesIncluirToolStripButton.Name = "AcoesIncluirToolStripButton";
            this.AcoesIncluirToolStripButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesIncluirToolStripButton.Text = "Incluir";
            this.AcoesIncluirToolStripButton.Click += new System.EventHandler(this.AcoesIncluirComputadorMenuItemClick);
            // 
            // AcoesExportarToolButton
            // 
            this.AcoesExportarToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExportarToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeVisualizar;
            this.AcoesExportarToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesExportarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExportarToolButton.Name = "AcoesExportarToolButton";
            this.AcoesExportarToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesExportarToolButton.Text = "Exportar";
            this.AcoesExportarToolButton.Click += new System.EventHandler(this.AcoesExportarToolButtonClick);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.ToolTipText = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(34, 6);
            // 
            // AcoesAlterarSenhaToolStripButton
            // 
            this.AcoesAlterarSenhaToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesAlterarSenhaToolStripButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconePermissoes;
            this.AcoesAlterarSenhaToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesAlterarSenhaToolStripButton.Name = "AcoesAlterarSenhaToolStripButton";
            this.AcoesAlterarSenhaToolStripButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesAlterarSenhaToolStripButton.Text = "Alterar senha";
            this.AcoesAlterarSenhaToolStripButton.Visible = false;
            this.AcoesAlterarSenhaToolStripButton.Click += new System.EventHandler(this.AlterarSenhaToolStripButtonClick);
            // 
            // ListaGridView
            // 
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoDataGridViewTextBoxColumn,
            this.tipoDataGridViewTextBoxColumn,
            this.tamanhoDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.ArquivosViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 0);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Height = 27;
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(833, 365);
            this.ListaGridView.TabIndex = 1;
            this.ListaGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListaGridViewKeyDown);
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.MinimumWidth = 200;
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoDataGridViewTextBoxColumn.Width = 53;
            // 
            // tamanhoDataGridViewTextBoxColumn
            // 
            this.tamanhoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tamanhoDataGridViewTextBoxColumn.DataPropertyName = "Tamanho";
            this.tamanhoDataGridViewTextBoxColumn.HeaderText = "Tamanho";
            this.tamanhoDataGridViewTextBoxColumn.Name = "tamanhoDataGridViewTextBoxColumn";
            this.tamanhoDataGridViewTextBoxColumn.ReadOnly = true;
            this.tamanhoDataGridViewTextBoxColumn.Width = 77;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataGridViewCellStyle1.Format = "dd/MM/yyyy";
            this.dataDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ArquivosViewSource
            // 
            this.ArquivosViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.ArquivoViewModel);
            this.ArquivosViewSource.PositionChanged += new System.EventHandler(this.ArquivosViewSourceChanged);
            // 
            // ArquivosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(this.AcoesTool);
            this.MinimumSize = new System.Drawing.Size(870, 365);
            this.Name = "ArquivosView";
            this.Size = new System.Drawing.Size(870, 365);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArquivosViewSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private ToolStrip AcoesTool;
        private ToolStripButton AcoesExcluirToolButton;
        private FonteDados ArquivosViewSource;
        private DataGridView ListaGridView;
        private ToolStripButton AcoesExportarToolButton;
        private ToolStripButton AcoesIncluirToolStripButton;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tamanhoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton AcoesAlterarSenhaToolStripButton;
	}
}
