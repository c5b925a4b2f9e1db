namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    partial class ArquivosVersoesView
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PesquisaFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ConteudoPanel = new System.Windows.Forms.Panel();
            this.ConteudoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.ConteudoLabel = new System.Windows.Forms.Label();
            this.PesquisarPanel = new System.Windows.Forms.Panel();
            this.PesquisarButton = new System.Windows.Forms.Button();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesVisualizarToolSplitButton = new System.Windows.Forms.ToolStripButton();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.VersoesViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.versaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iconeDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesquisaFlowPanel.SuspendLayout();
            this.ConteudoPanel.SuspendLayout();
            this.PesquisarPanel.SuspendLayout();
            this.AcoesTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersoesViewSource)).BeginInit();
            this.SuspendLayout();
            // 
            // PesquisaFlowPanel
            // 
            this.PesquisaFlowPanel.AutoSize = true;
            this.PesquisaFlowPanel.Controls.Add(this.ConteudoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.PesquisarPanel);
            this.PesquisaFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PesquisaFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            this.PesquisaFlowPanel.Size = new System.Drawing.Size(723, 42);
            this.PesquisaFlowPanel.TabIndex = 1;
            // 
            // ConteudoPanel
            // 
            this.ConteudoPanel.AutoSize = true;
            this.ConteudoPanel.Controls.Add(this.ConteudoTextBox);
            this.ConteudoPanel.Controls.Add(this.ConteudoLabel);
            this.ConteudoPanel.Location = new System.Drawing.Point(0, 0);
            this.ConteudoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ConteudoPanel.Name = "ConteudoPanel";
            this.ConteudoPanel.Size = new System.Drawing.Size(314, 41);
            this.ConteudoPanel.TabIndex = 3;
            // 
            // ConteudoTextBox
            // 
            this.ConteudoTextBox.AccessibleName = "Ano";
            this.ConteudoTextBox.BaseText = "";
            this.ConteudoTextBox.Location = new System.Drawing.Point(8, 18);
            this.ConteudoTextBox.MaxLength = 0;
            this.ConteudoTextBox.Name = "ConteudoTextBox";
            this.ConteudoTextBox.RegexPattern = "";
            this.ConteudoTextBox.Required = false;
            this.ConteudoTextBox.Size = new System.Drawing.Size(303, 20);
            this.ConteudoTextBox.TabIndex = 1;
            // 
            // ConteudoLabel
            // 
            this.ConteudoLabel.AutoSize = true;
            this.ConteudoLabel.Location = new System.Drawing.Point(5, 2);
            this.ConteudoLabel.Name = "ConteudoLabel";
            this.ConteudoLabel.Size = new System.Drawing.Size(53, 13);
            this.ConteudoLabel.TabIndex = 0;
            this.ConteudoLabel.Text = "Conteúdo";
            // 
            // PesquisarPanel
            // 
            this.PesquisarPanel.AutoSize = true;
            this.PesquisarPanel.Controls.Add(this.PesquisarButton);
            this.PesquisarPanel.Location = new System.Drawing.Point(314, 0);
            this.PesquisarPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PesquisarPanel.Name = "PesquisarPanel";
            this.PesquisarPanel.Size = new System.Drawing.Size(81, 42);
            this.PesquisarPanel.TabIndex = 4;
            // 
            // PesquisarButton
            // 
            this.PesquisarButton.Location = new System.Drawing.Point(3, 16);
            this.PesquisarButton.Name = "PesquisarButton";
            this.PesquisarButton.Size = new System.Drawing.Size(75, 23);
            this.PesquisarButton.TabIndex = 0;
            this.PesquisarButton.Text = "&Pesquisar";
            this.PesquisarButton.UseVisualStyleBackColor = true;
            this.PesquisarButton.Click += new System.EventHandler(this.PesquisarButtonClick);
            // 
            // AcoesTool
            // 
            this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesVisualizarToolSplitButton});
            this.AcoesTool.Location = new System.Drawing.Point(686, 42);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(37, 353);
            this.AcoesTool.TabIndex = 12;
            this.AcoesTool.TabStop = true;
            // 
            // AcoesVisualizarToolSplitButton
            // 
            this.AcoesVisualizarToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesVisualizarToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAlterar;
            this.AcoesVisualizarToolSplitButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesVisualizarToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesVisualizarToolSplitButton.Name = "AcoesVisualizarToolSplitButton";
            this.AcoesVisualizarToolSplitButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesVisualizarToolSplitButton.Text = "Visualizar";
            this.AcoesVisualizarToolSplitButton.Click += new System.EventHandler(this.AcoesVisualizarToolSplitButtonClick);
            // 
            // ListaGridView
            // 
            this.ListaGridView.AllowUserToAddRows = false;
            this.ListaGridView.AllowUserToDeleteRows = false;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.versaoDataGridViewTextBoxColumn,
            this.iconeDataGridViewImageColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.tipoDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.VersoesViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 42);
            this.ListaGridView.MultiSelect = false;
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.ReadOnly = true;
            this.ListaGridView.RowTemplate.Height = 27;
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(686, 353);
            this.ListaGridView.TabIndex = 13;
            // 
            // VersoesViewSource
            // 
            this.VersoesViewSource.AllowNew = false;
            this.VersoesViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.ArquivoViewModel);
            // 
            // versaoDataGridViewTextBoxColumn
            // 
            this.versaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.versaoDataGridViewTextBoxColumn.DataPropertyName = "Versao";
            this.versaoDataGridViewTextBoxColumn.HeaderText = "Versão";
            this.versaoDataGridViewTextBoxColumn.Name = "versaoDataGridViewTextBoxColumn";
            this.versaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.versaoDataGridViewTextBoxColumn.Width = 65;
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
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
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
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDataGridViewTextBoxColumn.Width = 55;
            // 
            // ArquivosVersoesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(this.AcoesTool);
            this.Controls.Add(this.PesquisaFlowPanel);
            this.MinimumSize = new System.Drawing.Size(723, 395);
            this.Name = "ArquivosVersoesView";
            this.Size = new System.Drawing.Size(723, 395);
            this.PesquisaFlowPanel.ResumeLayout(false);
            this.PesquisaFlowPanel.PerformLayout();
            this.ConteudoPanel.ResumeLayout(false);
            this.ConteudoPanel.PerformLayout();
            this.PesquisarPanel.ResumeLayout(false);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersoesViewSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel PesquisaFlowPanel;
        private System.Windows.Forms.Panel ConteudoPanel;
        private Controls.RegexMaskedTextBox ConteudoTextBox;
        private System.Windows.Forms.Label ConteudoLabel;
        private System.Windows.Forms.Panel PesquisarPanel;
        private System.Windows.Forms.Button PesquisarButton;
        private System.Windows.Forms.ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesVisualizarToolSplitButton;
        private System.Windows.Forms.DataGridView ListaGridView;
        private System.Windows.Forms.BindingSource VersoesViewSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn versaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn iconeDataGridViewImageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
    }
}
