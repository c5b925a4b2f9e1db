namespace Cydebex.Siscam.Desktop.Views
{
    partial class RegraResultadoVotacaoView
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
            this.components = new System.ComponentModel.Container();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.TipoDocumentoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.ResultadoVotacaoComboBox = new System.Windows.Forms.ComboBox();
            this.ResultadoVotacaoSource = new System.Windows.Forms.BindingSource(this.components);
            this.ResultadoVotacaoLabel = new System.Windows.Forms.Label();
            this.SituacaoDocumentoComboBox = new System.Windows.Forms.ComboBox();
            this.SituacaoDocumentoSource = new System.Windows.Forms.BindingSource(this.components);
            this.SituacaoDocumentoLabel = new System.Windows.Forms.Label();
            this.DocumentoComboBox = new System.Windows.Forms.ComboBox();
            this.DocumentoLabel = new System.Windows.Forms.Label();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.RegraSituacaoVotacaoViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.situacaoDocumentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultadoVotacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AcoesTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoDocumentoListaSource)).BeginInit();
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResultadoVotacaoSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SituacaoDocumentoSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegraSituacaoVotacaoViewSource)).BeginInit();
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
            this.TipoDocumentoListaSource.AllowNew = false;
            this.TipoDocumentoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoDocumentoModel);
            this.TipoDocumentoListaSource.DataSourceChanged += new System.EventHandler(this.TipoDocumentoListaSourceChanged);
            this.TipoDocumentoListaSource.PositionChanged += new System.EventHandler(this.TipoDocumentoListaSourceChanged);
            // 
            // ListaPanel
            // 
            this.ListaPanel.Controls.Add(this.ResultadoVotacaoComboBox);
            this.ListaPanel.Controls.Add(this.ResultadoVotacaoLabel);
            this.ListaPanel.Controls.Add(this.SituacaoDocumentoComboBox);
            this.ListaPanel.Controls.Add(this.SituacaoDocumentoLabel);
            this.ListaPanel.Controls.Add(this.DocumentoComboBox);
            this.ListaPanel.Controls.Add(this.DocumentoLabel);
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ListaPanel.Location = new System.Drawing.Point(0, 0);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(763, 42);
            this.ListaPanel.TabIndex = 0;
            // 
            // ResultadoVotacaoComboBox
            // 
            this.ResultadoVotacaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultadoVotacaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ResultadoVotacaoComboBox.DataSource = this.ResultadoVotacaoSource;
            this.ResultadoVotacaoComboBox.DisplayMember = "Descricao";
            this.ResultadoVotacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResultadoVotacaoComboBox.FormattingEnabled = true;
            this.ResultadoVotacaoComboBox.Location = new System.Drawing.Point(543, 18);
            this.ResultadoVotacaoComboBox.MaxLength = 100;
            this.ResultadoVotacaoComboBox.Name = "ResultadoVotacaoComboBox";
            this.ResultadoVotacaoComboBox.Size = new System.Drawing.Size(219, 21);
            this.ResultadoVotacaoComboBox.TabIndex = 5;
            this.ResultadoVotacaoComboBox.ValueMember = "Id";
            // 
            // ResultadoVotacaoSource
            // 
            this.ResultadoVotacaoSource.AllowNew = false;
            this.ResultadoVotacaoSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // ResultadoVotacaoLabel
            // 
            this.ResultadoVotacaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultadoVotacaoLabel.AutoSize = true;
            this.ResultadoVotacaoLabel.Location = new System.Drawing.Point(540, 2);
            this.ResultadoVotacaoLabel.Name = "ResultadoVotacaoLabel";
            this.ResultadoVotacaoLabel.Size = new System.Drawing.Size(113, 13);
            this.ResultadoVotacaoLabel.TabIndex = 4;
            this.ResultadoVotacaoLabel.Text = "Resultado da Votação";
            // 
            // SituacaoDocumentoComboBox
            // 
            this.SituacaoDocumentoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SituacaoDocumentoComboBox.DataSource = this.SituacaoDocumentoSource;
            this.SituacaoDocumentoComboBox.DisplayMember = "Descricao";
            this.SituacaoDocumentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SituacaoDocumentoComboBox.FormattingEnabled = true;
            this.SituacaoDocumentoComboBox.Location = new System.Drawing.Point(402, 18);
            this.SituacaoDocumentoComboBox.Name = "SituacaoDocumentoComboBox";
            this.SituacaoDocumentoComboBox.Size = new System.Drawing.Size(138, 21);
            this.SituacaoDocumentoComboBox.TabIndex = 1;
            this.SituacaoDocumentoComboBox.ValueMember = "Id";
            // 
            // SituacaoDocumentoSource
            // 
            this.SituacaoDocumentoSource.AllowNew = false;
            this.SituacaoDocumentoSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // SituacaoDocumentoLabel
            // 
            this.SituacaoDocumentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SituacaoDocumentoLabel.AutoSize = true;
            this.SituacaoDocumentoLabel.Location = new System.Drawing.Point(399, 2);
            this.SituacaoDocumentoLabel.Name = "SituacaoDocumentoLabel";
            this.SituacaoDocumentoLabel.Size = new System.Drawing.Size(122, 13);
            this.SituacaoDocumentoLabel.TabIndex = 0;
            this.SituacaoDocumentoLabel.Text = "Situação do Documento";
            // 
            // DocumentoComboBox
            // 
            this.DocumentoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentoComboBox.DataSource = this.TipoDocumentoListaSource;
            this.DocumentoComboBox.DisplayMember = "Descricao";
            this.DocumentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentoComboBox.DropDownWidth = 300;
            this.DocumentoComboBox.FormattingEnabled = true;
            this.DocumentoComboBox.Location = new System.Drawing.Point(6, 18);
            this.DocumentoComboBox.Name = "DocumentoComboBox";
            this.DocumentoComboBox.Size = new System.Drawing.Size(390, 21);
            this.DocumentoComboBox.TabIndex = 3;
            this.DocumentoComboBox.ValueMember = "Id";
            // 
            // DocumentoLabel
            // 
            this.DocumentoLabel.AutoSize = true;
            this.DocumentoLabel.Location = new System.Drawing.Point(3, 2);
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
            this.situacaoDocumentoDataGridViewTextBoxColumn,
            this.resultadoVotacaoDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.RegraSituacaoVotacaoViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 42);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(763, 347);
            this.ListaGridView.TabIndex = 2;
            // 
            // RegraSituacaoVotacaoViewSource
            // 
            this.RegraSituacaoVotacaoViewSource.AllowNew = false;
            this.RegraSituacaoVotacaoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.RegraResultadoVotacaoViewModel);
            // 
            // situacaoDocumentoDataGridViewTextBoxColumn
            // 
            this.situacaoDocumentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.situacaoDocumentoDataGridViewTextBoxColumn.DataPropertyName = "SituacaoDocumento";
            this.situacaoDocumentoDataGridViewTextBoxColumn.HeaderText = "Situação do Documento";
            this.situacaoDocumentoDataGridViewTextBoxColumn.Name = "situacaoDocumentoDataGridViewTextBoxColumn";
            this.situacaoDocumentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // resultadoVotacaoDataGridViewTextBoxColumn
            // 
            this.resultadoVotacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.resultadoVotacaoDataGridViewTextBoxColumn.DataPropertyName = "ResultadoVotacao";
            this.resultadoVotacaoDataGridViewTextBoxColumn.HeaderText = "Resultado da Votação";
            this.resultadoVotacaoDataGridViewTextBoxColumn.Name = "resultadoVotacaoDataGridViewTextBoxColumn";
            this.resultadoVotacaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // RegraResultadoVotacaoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(this.ListaPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(800, 389);
            this.Name = "RegraResultadoVotacaoView";
            this.Size = new System.Drawing.Size(800, 389);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoDocumentoListaSource)).EndInit();
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResultadoVotacaoSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SituacaoDocumentoSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegraSituacaoVotacaoViewSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesIncluirToolButton;
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.BindingSource TipoDocumentoListaSource;
        private System.Windows.Forms.Panel ListaPanel;
        private System.Windows.Forms.DataGridView ListaGridView;
        private System.Windows.Forms.ComboBox DocumentoComboBox;
        private System.Windows.Forms.Label DocumentoLabel;
        private Cydebex.Siscam.Desktop.Controls.FonteDados RegraSituacaoVotacaoViewSource;
        private System.Windows.Forms.ComboBox ResultadoVotacaoComboBox;
        private System.Windows.Forms.Label ResultadoVotacaoLabel;
        private System.Windows.Forms.ComboBox SituacaoDocumentoComboBox;
        private System.Windows.Forms.Label SituacaoDocumentoLabel;
        private System.Windows.Forms.BindingSource ResultadoVotacaoSource;
        private System.Windows.Forms.BindingSource SituacaoDocumentoSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacaoDocumentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn resultadoVotacaoDataGridViewTextBoxColumn;

    }
}
