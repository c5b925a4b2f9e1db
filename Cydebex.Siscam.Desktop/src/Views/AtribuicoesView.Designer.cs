namespace Cydebex.Siscam.Desktop.Views
{
    partial class AtribuicoesView
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesIncluirToolButton;
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.Panel ListaPanel;
        private System.Windows.Forms.ComboBox DocumentoComboBox;
        private System.Windows.Forms.Label DocumentoLabel;
        private System.Windows.Forms.Label AtribuicoesAtribuicaoLabel;
        private System.Windows.Forms.ComboBox AtribuicoesAtribuicaoComboBox;
        private System.Windows.Forms.BindingSource TipoDocumentoListaSource;
        private System.Windows.Forms.DataGridView ListaGridView;
        private System.Windows.Forms.BindingSource AtribuicoesListaSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn subTipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn atribuicaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label SubTipoLabel;
        private System.Windows.Forms.ComboBox SubTipoComboBox;
        private Controls.FonteDados SubTipoDocumentoViewSource;
        private Controls.FonteDados AtribuicoesViewSource;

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
            this.components = new System.ComponentModel.Container();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.SubTipoLabel = new System.Windows.Forms.Label();
            this.SubTipoComboBox = new System.Windows.Forms.ComboBox();
            this.AtribuicoesAtribuicaoLabel = new System.Windows.Forms.Label();
            this.AtribuicoesAtribuicaoComboBox = new System.Windows.Forms.ComboBox();
            this.AtribuicoesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DocumentoComboBox = new System.Windows.Forms.ComboBox();
            this.TipoDocumentoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DocumentoLabel = new System.Windows.Forms.Label();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.subTipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.atribuicaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AtribuicoesViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.SubTipoDocumentoViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.AcoesTool.SuspendLayout();
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AtribuicoesListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoDocumentoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtribuicoesViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubTipoDocumentoViewSource)).BeginInit();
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
            this.AcoesTool.Location = new System.Drawing.Point(732, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(37, 265);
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
            this.AcoesIncluirToolButton.DoubleClick += new System.EventHandler(this.AcoesExcluirToolButtonClick);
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
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // ListaPanel
            // 
            this.ListaPanel.Controls.Add(this.SubTipoLabel);
            this.ListaPanel.Controls.Add(this.SubTipoComboBox);
            this.ListaPanel.Controls.Add(this.AtribuicoesAtribuicaoLabel);
            this.ListaPanel.Controls.Add(this.AtribuicoesAtribuicaoComboBox);
            this.ListaPanel.Controls.Add(this.DocumentoComboBox);
            this.ListaPanel.Controls.Add(this.DocumentoLabel);
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ListaPanel.Location = new System.Drawing.Point(0, 0);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(732, 42);
            this.ListaPanel.TabIndex = 0;
            // 
            // SubTipoLabel
            // 
            this.SubTipoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SubTipoLabel.AutoSize = true;
            this.SubTipoLabel.Location = new System.Drawing.Point(390, 2);
            this.SubTipoLabel.Name = "SubTipoLabel";
            this.SubTipoLabel.Size = new System.Drawing.Size(28, 13);
            this.SubTipoLabel.TabIndex = 2;
            this.SubTipoLabel.Text = "Tipo";
            // 
            // SubTipoComboBox
            // 
            this.SubTipoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SubTipoComboBox.DataSource = this.SubTipoDocumentoViewSource;
            this.SubTipoComboBox.DisplayMember = "Descricao";
            this.SubTipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubTipoComboBox.FormattingEnabled = true;
            this.SubTipoComboBox.Location = new System.Drawing.Point(393, 18);
            this.SubTipoComboBox.Name = "SubTipoComboBox";
            this.SubTipoComboBox.Size = new System.Drawing.Size(159, 21);
            this.SubTipoComboBox.TabIndex = 3;
            this.SubTipoComboBox.ValueMember = "Id";
            // 
            // AtribuicoesAtribuicaoLabel
            // 
            this.AtribuicoesAtribuicaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AtribuicoesAtribuicaoLabel.AutoSize = true;
            this.AtribuicoesAtribuicaoLabel.Location = new System.Drawing.Point(555, 2);
            this.AtribuicoesAtribuicaoLabel.Name = "AtribuicoesAtribuicaoLabel";
            this.AtribuicoesAtribuicaoLabel.Size = new System.Drawing.Size(54, 13);
            this.AtribuicoesAtribuicaoLabel.TabIndex = 4;
            this.AtribuicoesAtribuicaoLabel.Text = "Atribuição";
            // 
            // AtribuicoesAtribuicaoComboBox
            // 
            this.AtribuicoesAtribuicaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AtribuicoesAtribuicaoComboBox.DataSource = this.AtribuicoesListaSource;
            this.AtribuicoesAtribuicaoComboBox.DisplayMember = "Descricao";
            this.AtribuicoesAtribuicaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AtribuicoesAtribuicaoComboBox.FormattingEnabled = true;
            this.AtribuicoesAtribuicaoComboBox.Location = new System.Drawing.Point(558, 18);
            this.AtribuicoesAtribuicaoComboBox.Name = "AtribuicoesAtribuicaoComboBox";
            this.AtribuicoesAtribuicaoComboBox.Size = new System.Drawing.Size(171, 21);
            this.AtribuicoesAtribuicaoComboBox.TabIndex = 5;
            this.AtribuicoesAtribuicaoComboBox.ValueMember = "Tipo";
            // 
            // AtribuicoesListaSource
            // 
            this.AtribuicoesListaSource.AllowNew = false;
            this.AtribuicoesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.TipoAtribuicaoDescricao);
            // 
            // DocumentoComboBox
            // 
            this.DocumentoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentoComboBox.DataSource = this.TipoDocumentoListaSource;
            this.DocumentoComboBox.DisplayMember = "Descricao";
            this.DocumentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentoComboBox.FormattingEnabled = true;
            this.DocumentoComboBox.Location = new System.Drawing.Point(3, 18);
            this.DocumentoComboBox.Name = "DocumentoComboBox";
            this.DocumentoComboBox.Size = new System.Drawing.Size(384, 21);
            this.DocumentoComboBox.TabIndex = 1;
            this.DocumentoComboBox.ValueMember = "Id";
            // 
            // TipoDocumentoListaSource
            // 
            this.TipoDocumentoListaSource.AllowNew = false;
            this.TipoDocumentoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoDocumentoModel);
            this.TipoDocumentoListaSource.PositionChanged += new System.EventHandler(this.TipoDocumentoListaSourcePositionChanged);
            // 
            // DocumentoLabel
            // 
            this.DocumentoLabel.AutoSize = true;
            this.DocumentoLabel.Location = new System.Drawing.Point(3, 2);
            this.DocumentoLabel.Name = "DocumentoLabel";
            this.DocumentoLabel.Size = new System.Drawing.Size(62, 13);
            this.DocumentoLabel.TabIndex = 0;
            this.DocumentoLabel.Text = "Documento";
            // 
            // ListaGridView
            // 
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.subTipoDataGridViewTextBoxColumn,
            this.atribuicaoDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.AtribuicoesViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 42);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(732, 223);
            this.ListaGridView.TabIndex = 2;
            // 
            // subTipoDataGridViewTextBoxColumn
            // 
            this.subTipoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.subTipoDataGridViewTextBoxColumn.DataPropertyName = "SubTipo";
            this.subTipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.subTipoDataGridViewTextBoxColumn.Name = "subTipoDataGridViewTextBoxColumn";
            this.subTipoDataGridViewTextBoxColumn.ReadOnly = true;
            this.subTipoDataGridViewTextBoxColumn.Width = 53;
            // 
            // atribuicaoDataGridViewTextBoxColumn
            // 
            this.atribuicaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.atribuicaoDataGridViewTextBoxColumn.DataPropertyName = "Atribuicao";
            this.atribuicaoDataGridViewTextBoxColumn.HeaderText = "Atribuição";
            this.atribuicaoDataGridViewTextBoxColumn.Name = "atribuicaoDataGridViewTextBoxColumn";
            this.atribuicaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // AtribuicoesViewSource
            // 
            this.AtribuicoesViewSource.AllowNew = false;
            this.AtribuicoesViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.AtribuicaoViewModel);
            // 
            // SubTipoDocumentoViewSource
            // 
            this.SubTipoDocumentoViewSource.AllowNew = false;
            this.SubTipoDocumentoViewSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.SubTipoDocumentoModel);
            // 
            // AtribuicoesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(this.ListaPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(769, 265);
            this.Name = "AtribuicoesView";
            this.Size = new System.Drawing.Size(769, 265);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AtribuicoesListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoDocumentoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtribuicoesViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubTipoDocumentoViewSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
