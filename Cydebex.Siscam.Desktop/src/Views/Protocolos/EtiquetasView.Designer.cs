namespace Cydebex.Siscam.Desktop.Views.Protocolos {
    partial class EtiquetasView {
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
            this.AcoesAlterarToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesParaCimaToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesParaBaixoToolButton = new System.Windows.Forms.ToolStripButton();
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.ModeloComboBox = new System.Windows.Forms.ComboBox();
            this.ModeloListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.ModeloLabel = new System.Windows.Forms.Label();
            this.CodificacaoComboBox = new System.Windows.Forms.ComboBox();
            this.CodificacaoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.CodificacaoLabel = new System.Windows.Forms.Label();
            this.DescricaoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.DescricaoLabel = new System.Windows.Forms.Label();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.classeDescricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codificacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parametrosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EtiquetaViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.AcoesTool.SuspendLayout();
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModeloListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodificacaoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EtiquetaViewSource)).BeginInit();
            this.SuspendLayout();
            // 
            // AcoesTool
            // 
            this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesIncluirToolButton,
            this.AcoesAlterarToolButton,
            this.AcoesExcluirToolButton,
            this.toolStripSeparator2,
            this.AcoesParaCimaToolButton,
            this.AcoesParaBaixoToolButton});
            this.AcoesTool.Location = new System.Drawing.Point(743, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(37, 279);
            this.AcoesTool.TabIndex = 2;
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
            // AcoesAlterarToolButton
            // 
            this.AcoesAlterarToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesAlterarToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAlterar;
            this.AcoesAlterarToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesAlterarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
            this.AcoesAlterarToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesAlterarToolButton.Text = "Alterar";
            this.AcoesAlterarToolButton.Click += new System.EventHandler(this.AcoesAlterarToolButtonClick);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(34, 6);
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
            // ListaPanel
            // 
            this.ListaPanel.AutoSize = true;
            this.ListaPanel.Controls.Add(this.ModeloComboBox);
            this.ListaPanel.Controls.Add(this.ModeloLabel);
            this.ListaPanel.Controls.Add(this.CodificacaoComboBox);
            this.ListaPanel.Controls.Add(this.CodificacaoLabel);
            this.ListaPanel.Controls.Add(this.DescricaoTextBox);
            this.ListaPanel.Controls.Add(this.DescricaoLabel);
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ListaPanel.Location = new System.Drawing.Point(0, 0);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(743, 43);
            this.ListaPanel.TabIndex = 3;
            // 
            // ModeloComboBox
            // 
            this.ModeloComboBox.DataSource = this.ModeloListaSource;
            this.ModeloComboBox.DisplayMember = "Descricao";
            this.ModeloComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModeloComboBox.FormattingEnabled = true;
            this.ModeloComboBox.Location = new System.Drawing.Point(8, 19);
            this.ModeloComboBox.Name = "ModeloComboBox";
            this.ModeloComboBox.Size = new System.Drawing.Size(117, 21);
            this.ModeloComboBox.TabIndex = 5;
            this.ModeloComboBox.ValueMember = "Tipo";
            // 
            // ModeloListaSource
            // 
            this.ModeloListaSource.AllowNew = false;
            this.ModeloListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Descriptions.ModeloEtiquetaDescricao);
            // 
            // ModeloLabel
            // 
            this.ModeloLabel.AutoSize = true;
            this.ModeloLabel.Location = new System.Drawing.Point(5, 3);
            this.ModeloLabel.Name = "ModeloLabel";
            this.ModeloLabel.Size = new System.Drawing.Size(42, 13);
            this.ModeloLabel.TabIndex = 4;
            this.ModeloLabel.Text = "Modelo";
            // 
            // CodificacaoComboBox
            // 
            this.CodificacaoComboBox.DataSource = this.CodificacaoListaSource;
            this.CodificacaoComboBox.DisplayMember = "Descricao";
            this.CodificacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CodificacaoComboBox.FormattingEnabled = true;
            this.CodificacaoComboBox.Location = new System.Drawing.Point(131, 19);
            this.CodificacaoComboBox.Name = "CodificacaoComboBox";
            this.CodificacaoComboBox.Size = new System.Drawing.Size(62, 21);
            this.CodificacaoComboBox.TabIndex = 1;
            this.CodificacaoComboBox.ValueMember = "Tipo";
            // 
            // CodificacaoListaSource
            // 
            this.CodificacaoListaSource.AllowNew = false;
            this.CodificacaoListaSource.PositionChanged += new System.EventHandler(this.TipoEtiquetaListaSourceChanged);
            // 
            // CodificacaoLabel
            // 
            this.CodificacaoLabel.AutoSize = true;
            this.CodificacaoLabel.Location = new System.Drawing.Point(127, 3);
            this.CodificacaoLabel.Name = "CodificacaoLabel";
            this.CodificacaoLabel.Size = new System.Drawing.Size(63, 13);
            this.CodificacaoLabel.TabIndex = 0;
            this.CodificacaoLabel.Text = "Codificação";
            // 
            // DescricaoTextBox
            // 
            this.DescricaoTextBox.AccessibleName = "Descrição";
            this.DescricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescricaoTextBox.BaseText = "";
            this.DescricaoTextBox.Location = new System.Drawing.Point(199, 19);
            this.DescricaoTextBox.Name = "DescricaoTextBox";
            this.DescricaoTextBox.Required = true;
            this.DescricaoTextBox.Size = new System.Drawing.Size(541, 20);
            this.DescricaoTextBox.TabIndex = 3;
            // 
            // DescricaoLabel
            // 
            this.DescricaoLabel.AutoSize = true;
            this.DescricaoLabel.Location = new System.Drawing.Point(196, 3);
            this.DescricaoLabel.Name = "DescricaoLabel";
            this.DescricaoLabel.Size = new System.Drawing.Size(55, 13);
            this.DescricaoLabel.TabIndex = 2;
            this.DescricaoLabel.Text = "Descrição";
            // 
            // ListaGridView
            // 
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.classeDescricaoDataGridViewTextBoxColumn,
            this.codificacaoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.parametrosDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.EtiquetaViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 43);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(743, 236);
            this.ListaGridView.TabIndex = 4;
            // 
            // classeDescricaoDataGridViewTextBoxColumn
            // 
            this.classeDescricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.classeDescricaoDataGridViewTextBoxColumn.DataPropertyName = "ClasseDescricao";
            this.classeDescricaoDataGridViewTextBoxColumn.HeaderText = "Modelo";
            this.classeDescricaoDataGridViewTextBoxColumn.Name = "classeDescricaoDataGridViewTextBoxColumn";
            this.classeDescricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.classeDescricaoDataGridViewTextBoxColumn.Width = 67;
            // 
            // codificacaoDataGridViewTextBoxColumn
            // 
            this.codificacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.codificacaoDataGridViewTextBoxColumn.DataPropertyName = "Codificacao";
            this.codificacaoDataGridViewTextBoxColumn.HeaderText = "Codificação";
            this.codificacaoDataGridViewTextBoxColumn.Name = "codificacaoDataGridViewTextBoxColumn";
            this.codificacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codificacaoDataGridViewTextBoxColumn.Width = 88;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.MaxInputLength = 255;
            this.descricaoDataGridViewTextBoxColumn.MinimumWidth = 200;
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            // 
            // parametrosDataGridViewTextBoxColumn
            // 
            this.parametrosDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.parametrosDataGridViewTextBoxColumn.DataPropertyName = "Parametros";
            this.parametrosDataGridViewTextBoxColumn.HeaderText = "Parâmetros";
            this.parametrosDataGridViewTextBoxColumn.MaxInputLength = 1024;
            this.parametrosDataGridViewTextBoxColumn.Name = "parametrosDataGridViewTextBoxColumn";
            this.parametrosDataGridViewTextBoxColumn.Width = 85;
            // 
            // EtiquetaViewSource
            // 
            this.EtiquetaViewSource.AllowNew = false;
            this.EtiquetaViewSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.EtiquetaModel);
            // 
            // EtiquetasView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(this.ListaPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(780, 279);
            this.Name = "EtiquetasView";
            this.Size = new System.Drawing.Size(780, 279);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModeloListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodificacaoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EtiquetaViewSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

        private System.Windows.Forms.ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesIncluirToolButton;
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.Panel ListaPanel;
        private Controls.TextBoxEx DescricaoTextBox;
        private System.Windows.Forms.Label DescricaoLabel;
        private System.Windows.Forms.ComboBox CodificacaoComboBox;
        private System.Windows.Forms.Label CodificacaoLabel;
        private System.Windows.Forms.DataGridView ListaGridView;
        private Controls.FonteDados EtiquetaViewSource;
        private System.Windows.Forms.BindingSource CodificacaoListaSource;
        private System.Windows.Forms.ToolStripButton AcoesAlterarToolButton;
        private System.Windows.Forms.ComboBox ModeloComboBox;
        private System.Windows.Forms.Label ModeloLabel;
        private System.Windows.Forms.BindingSource ModeloListaSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn classeDescricaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codificacaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn parametrosDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton AcoesParaCimaToolButton;
        private System.Windows.Forms.ToolStripButton AcoesParaBaixoToolButton;

    }
}
