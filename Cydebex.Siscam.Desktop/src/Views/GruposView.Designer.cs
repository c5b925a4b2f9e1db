namespace Cydebex.Siscam.Desktop.Views
{
    partial class GruposView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesPermissoesToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesAtribuicoesToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador2ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesFichaToolButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesRelacaoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.NomeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.NomeLabel = new System.Windows.Forms.Label();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GruposViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.AcoesTool.SuspendLayout();
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GruposViewSource)).BeginInit();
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
            this.AcoesPermissoesToolButton,
            this.AcoesAtribuicoesToolButton,
            this.AcoesSeparador2ToolItem,
            this.AcoesFichaToolButton});
            this.AcoesTool.Location = new System.Drawing.Point(568, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(49, 389);
            this.AcoesTool.TabIndex = 1;
            this.AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            this.AcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            this.AcoesIncluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesIncluirToolButton.Text = "Incluir";
            this.AcoesIncluirToolButton.Click += new System.EventHandler(this.AcoesIncluirToolButtonClick);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AcoesSeparador1ToolItem
            // 
            this.AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
            this.AcoesSeparador1ToolItem.Size = new System.Drawing.Size(46, 6);
            // 
            // AcoesPermissoesToolButton
            // 
            this.AcoesPermissoesToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesPermissoesToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconePermissoes;
            this.AcoesPermissoesToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesPermissoesToolButton.Name = "AcoesPermissoesToolButton";
            this.AcoesPermissoesToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesPermissoesToolButton.Text = "Permissões";
            this.AcoesPermissoesToolButton.Click += new System.EventHandler(this.AcoesPermissoesToolButtonClick);
            // 
            // AcoesAtribuicoesToolButton
            // 
            this.AcoesAtribuicoesToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesAtribuicoesToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeVinculo;
            this.AcoesAtribuicoesToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesAtribuicoesToolButton.Name = "AcoesAtribuicoesToolButton";
            this.AcoesAtribuicoesToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesAtribuicoesToolButton.Text = "Atribuições";
            this.AcoesAtribuicoesToolButton.Click += new System.EventHandler(this.AcoesAtribuicoesToolButtonClick);
            // 
            // AcoesSeparador2ToolItem
            // 
            this.AcoesSeparador2ToolItem.Name = "AcoesSeparador2ToolItem";
            this.AcoesSeparador2ToolItem.Size = new System.Drawing.Size(46, 6);
            // 
            // AcoesFichaToolButton
            // 
            this.AcoesFichaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesFichaToolButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesRelacaoMenuItem});
            this.AcoesFichaToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
            this.AcoesFichaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesFichaToolButton.Name = "AcoesFichaToolButton";
            this.AcoesFichaToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesFichaToolButton.Text = "Ficha";
            this.AcoesFichaToolButton.ButtonClick += new System.EventHandler(this.AcoesFichaToolButtonClick);
            // 
            // AcoesRelacaoMenuItem
            // 
            this.AcoesRelacaoMenuItem.Name = "AcoesRelacaoMenuItem";
            this.AcoesRelacaoMenuItem.Size = new System.Drawing.Size(152, 22);
            this.AcoesRelacaoMenuItem.Text = "&Relação";
            this.AcoesRelacaoMenuItem.Click += new System.EventHandler(this.AcoesRelacaoMenuItemClick);
            // 
            // ListaPanel
            // 
            this.ListaPanel.AutoSize = true;
            this.ListaPanel.Controls.Add(this.NomeTextBox);
            this.ListaPanel.Controls.Add(this.NomeLabel);
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ListaPanel.Location = new System.Drawing.Point(0, 0);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(568, 41);
            this.ListaPanel.TabIndex = 0;
            // 
            // NomeTextBox
            // 
            this.NomeTextBox.AccessibleName = "Nome";
            this.NomeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NomeTextBox.BaseText = "";
            this.NomeTextBox.Location = new System.Drawing.Point(284, 18);
            this.NomeTextBox.MaxLength = 60;
            this.NomeTextBox.Name = "NomeTextBox";
            this.NomeTextBox.Required = true;
            this.NomeTextBox.Size = new System.Drawing.Size(281, 20);
            this.NomeTextBox.TabIndex = 3;
            // 
            // NomeLabel
            // 
            this.NomeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NomeLabel.AutoSize = true;
            this.NomeLabel.Location = new System.Drawing.Point(281, 0);
            this.NomeLabel.Name = "NomeLabel";
            this.NomeLabel.Size = new System.Drawing.Size(35, 13);
            this.NomeLabel.TabIndex = 2;
            this.NomeLabel.Text = "Nome";
            // 
            // ListaGridView
            // 
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.GruposViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 41);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(568, 348);
            this.ListaGridView.TabIndex = 2;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            // 
            // GruposViewSource
            // 
            this.GruposViewSource.AllowNew = false;
            this.GruposViewSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.GrupoModel);
            // 
            // GruposView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(this.ListaPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(617, 389);
            this.Name = "GruposView";
            this.Size = new System.Drawing.Size(617, 389);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GruposViewSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesIncluirToolButton;
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.Panel ListaPanel;
        private System.Windows.Forms.DataGridView ListaGridView;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx NomeTextBox;
        private System.Windows.Forms.Label NomeLabel;
        private Cydebex.Siscam.Desktop.Controls.FonteDados GruposViewSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripSeparator AcoesSeparador1ToolItem;
        private System.Windows.Forms.ToolStripButton AcoesPermissoesToolButton;
        private System.Windows.Forms.ToolStripButton AcoesAtribuicoesToolButton;
        private System.Windows.Forms.ToolStripSeparator AcoesSeparador2ToolItem;
        private System.Windows.Forms.ToolStripSplitButton AcoesFichaToolButton;
        private System.Windows.Forms.ToolStripMenuItem AcoesRelacaoMenuItem;
    }
}
