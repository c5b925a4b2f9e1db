namespace Cydebex.Siscam.Desktop.Views
{
    partial class FavoritosView
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.ModuloMenuComboBox = new System.Windows.Forms.ComboBox();
            this.ModuloMenuLabel = new System.Windows.Forms.Label();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FavoritoViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.ModuloMenuListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.AcoesTool.SuspendLayout();
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FavoritoViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModuloMenuListaSource)).BeginInit();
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
            this.ListaPanel.Controls.Add(this.ModuloMenuComboBox);
            this.ListaPanel.Controls.Add(this.ModuloMenuLabel);
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ListaPanel.Location = new System.Drawing.Point(0, 0);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(498, 42);
            this.ListaPanel.TabIndex = 0;
            // 
            // ModuloMenuComboBox
            // 
            this.ModuloMenuComboBox.AccessibleName = "Menu";
            this.ModuloMenuComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ModuloMenuComboBox.DataSource = this.ModuloMenuListaSource;
            this.ModuloMenuComboBox.DisplayMember = "Descricao";
            this.ModuloMenuComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModuloMenuComboBox.Location = new System.Drawing.Point(3, 18);
            this.ModuloMenuComboBox.Name = "ModuloMenuComboBox";
            this.ModuloMenuComboBox.Size = new System.Drawing.Size(492, 21);
            this.ModuloMenuComboBox.TabIndex = 1;
            // 
            // ModuloMenuLabel
            // 
            this.ModuloMenuLabel.AutoSize = true;
            this.ModuloMenuLabel.Location = new System.Drawing.Point(0, 2);
            this.ModuloMenuLabel.Name = "ModuloMenuLabel";
            this.ModuloMenuLabel.Size = new System.Drawing.Size(34, 13);
            this.ModuloMenuLabel.TabIndex = 0;
            this.ModuloMenuLabel.Text = "Menu";
            // 
            // ListaGridView
            // 
            this.ListaGridView.AccessibleDescription = "Favoritos";
            this.ListaGridView.AccessibleName = "Tabela";
            this.ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ListaGridView.AllowUserToAddRows = false;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.FavoritoViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 42);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.ReadOnly = true;
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ListaGridView.Size = new System.Drawing.Size(498, 257);
            this.ListaGridView.TabIndex = 2;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            // 
            // FavoritoViewSource
            // 
            this.FavoritoViewSource.AllowNew = false;
            this.FavoritoViewSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.ModuloMenuFavoritoModel);
            // 
            // ModuloMenuListaSource
            // 
            this.ModuloMenuListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.ModuloMenuModel);
            // 
            // FavoritosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(this.ListaPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(535, 299);
            this.Name = "FavoritosView";
            this.Size = new System.Drawing.Size(535, 299);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FavoritoViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModuloMenuListaSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesIncluirToolButton;
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.Panel ListaPanel;
        private System.Windows.Forms.ComboBox ModuloMenuComboBox;
        private System.Windows.Forms.Label ModuloMenuLabel;
        private System.Windows.Forms.DataGridView ListaGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource FavoritoViewSource;
        private System.Windows.Forms.BindingSource ModuloMenuListaSource;
    }
}
