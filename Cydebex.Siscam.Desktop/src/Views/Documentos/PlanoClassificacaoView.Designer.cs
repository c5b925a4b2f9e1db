namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    partial class PlanoClassificacaoView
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
            this.IdentificacaoPanel = new System.Windows.Forms.Panel();
            this.TempoGuardaLabel = new System.Windows.Forms.Label();
            this.IdentificaçãoLabel = new System.Windows.Forms.Label();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.EspecieDocumentalTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.PlanoClassificacaoSource = new System.Windows.Forms.BindingSource(this.components);
            this.AtividadeTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.SubFuncaoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.FuncaoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.EspecieDocumentalPanel = new System.Windows.Forms.Panel();
            this.EspecieDocumentalLabel = new System.Windows.Forms.Label();
            this.EspecieDocumentalComboBox = new Cydebex.Siscam.Desktop.Controls.ComboBoxEx();
            this.especiesDocumentaisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AtividadePanel = new System.Windows.Forms.Panel();
            this.AtividadeLabel = new System.Windows.Forms.Label();
            this.AtividadeComboBox = new Cydebex.Siscam.Desktop.Controls.ComboBoxEx();
            this.atividadesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SubFuncaoPanel = new System.Windows.Forms.Panel();
            this.SubFuncaoLabel = new System.Windows.Forms.Label();
            this.SubFuncaoComboBox = new Cydebex.Siscam.Desktop.Controls.ComboBoxEx();
            this.subFuncoesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.FuncaoPanel = new System.Windows.Forms.Panel();
            this.FuncaoComboBox = new Cydebex.Siscam.Desktop.Controls.ComboBoxEx();
            this.funcoesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.FuncaoLabel = new System.Windows.Forms.Label();
            this.IdentificacaoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PlanoClassificacaoSource)).BeginInit();
            this.EspecieDocumentalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.especiesDocumentaisBindingSource)).BeginInit();
            this.AtividadePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atividadesBindingSource)).BeginInit();
            this.SubFuncaoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subFuncoesBindingSource)).BeginInit();
            this.FuncaoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.funcoesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // IdentificacaoPanel
            // 
            this.IdentificacaoPanel.AutoSize = true;
            this.IdentificacaoPanel.Controls.Add(this.TempoGuardaLabel);
            this.IdentificacaoPanel.Controls.Add(this.IdentificaçãoLabel);
            this.IdentificacaoPanel.Controls.Add(this.CancelarButton);
            this.IdentificacaoPanel.Controls.Add(this.OkButton);
            this.IdentificacaoPanel.Controls.Add(this.EspecieDocumentalTextBox);
            this.IdentificacaoPanel.Controls.Add(this.AtividadeTextBox);
            this.IdentificacaoPanel.Controls.Add(this.SubFuncaoTextBox);
            this.IdentificacaoPanel.Controls.Add(this.FuncaoTextBox);
            this.IdentificacaoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.IdentificacaoPanel.Location = new System.Drawing.Point(0, 169);
            this.IdentificacaoPanel.Name = "IdentificacaoPanel";
            this.IdentificacaoPanel.Size = new System.Drawing.Size(450, 43);
            this.IdentificacaoPanel.TabIndex = 4;
            // 
            // TempoGuardaLabel
            // 
            this.TempoGuardaLabel.AutoSize = true;
            this.TempoGuardaLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.TempoGuardaLabel.Location = new System.Drawing.Point(349, 0);
            this.TempoGuardaLabel.Name = "TempoGuardaLabel";
            this.TempoGuardaLabel.Size = new System.Drawing.Size(101, 13);
            this.TempoGuardaLabel.TabIndex = 7;
            this.TempoGuardaLabel.Text = "TempoGuardaLabel";
            // 
            // IdentificaçãoLabel
            // 
            this.IdentificaçãoLabel.AutoSize = true;
            this.IdentificaçãoLabel.Location = new System.Drawing.Point(3, 3);
            this.IdentificaçãoLabel.Name = "IdentificaçãoLabel";
            this.IdentificaçãoLabel.Size = new System.Drawing.Size(68, 13);
            this.IdentificaçãoLabel.TabIndex = 0;
            this.IdentificaçãoLabel.Text = "Identificação";
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(291, 17);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 5;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            this.CancelarButton.Click += new System.EventHandler(this.CancelarButtonClick);
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(372, 17);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 6;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButtonClick);
            // 
            // EspecieDocumentalTextBox
            // 
            this.EspecieDocumentalTextBox.BaseText = "";
            this.EspecieDocumentalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.PlanoClassificacaoSource, "EspecieDocumentalIndice", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "00"));
            this.EspecieDocumentalTextBox.Location = new System.Drawing.Point(96, 19);
            this.EspecieDocumentalTextBox.MaxLength = 2;
            this.EspecieDocumentalTextBox.Name = "EspecieDocumentalTextBox";
            this.EspecieDocumentalTextBox.RegexPattern = @"^\d+$";
            this.EspecieDocumentalTextBox.Required = false;
            this.EspecieDocumentalTextBox.Size = new System.Drawing.Size(25, 20);
            this.EspecieDocumentalTextBox.TabIndex = 4;
            this.EspecieDocumentalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PlanoClassificacaoSource
            // 
            this.PlanoClassificacaoSource.AllowNew = false;
            this.PlanoClassificacaoSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.PlanoClassificacaoViewModel);
            // 
            // AtividadeTextBox
            // 
            this.AtividadeTextBox.BaseText = "";
            this.AtividadeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.PlanoClassificacaoSource, "AtividadeIndice", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "00"));
            this.AtividadeTextBox.Location = new System.Drawing.Point(65, 19);
            this.AtividadeTextBox.MaxLength = 2;
            this.AtividadeTextBox.Name = "AtividadeTextBox";
            this.AtividadeTextBox.RegexPattern = @"^\d+$";
            this.AtividadeTextBox.Required = false;
            this.AtividadeTextBox.Size = new System.Drawing.Size(25, 20);
            this.AtividadeTextBox.TabIndex = 3;
            this.AtividadeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SubFuncaoTextBox
            // 
            this.SubFuncaoTextBox.BaseText = "";
            this.SubFuncaoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.PlanoClassificacaoSource, "SubfuncaoIndice", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "00"));
            this.SubFuncaoTextBox.Location = new System.Drawing.Point(34, 19);
            this.SubFuncaoTextBox.MaxLength = 2;
            this.SubFuncaoTextBox.Name = "SubFuncaoTextBox";
            this.SubFuncaoTextBox.RegexPattern = @"^\d+$";
            this.SubFuncaoTextBox.Required = false;
            this.SubFuncaoTextBox.Size = new System.Drawing.Size(25, 20);
            this.SubFuncaoTextBox.TabIndex = 2;
            this.SubFuncaoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FuncaoTextBox
            // 
            this.FuncaoTextBox.BaseText = "";
            this.FuncaoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.PlanoClassificacaoSource, "FuncaoIndice", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "00"));
            this.FuncaoTextBox.Location = new System.Drawing.Point(3, 19);
            this.FuncaoTextBox.MaxLength = 2;
            this.FuncaoTextBox.Name = "FuncaoTextBox";
            this.FuncaoTextBox.RegexPattern = @"^\d+$";
            this.FuncaoTextBox.Required = false;
            this.FuncaoTextBox.Size = new System.Drawing.Size(25, 20);
            this.FuncaoTextBox.TabIndex = 1;
            this.FuncaoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // EspecieDocumentalPanel
            // 
            this.EspecieDocumentalPanel.AutoSize = true;
            this.EspecieDocumentalPanel.Controls.Add(this.EspecieDocumentalLabel);
            this.EspecieDocumentalPanel.Controls.Add(this.EspecieDocumentalComboBox);
            this.EspecieDocumentalPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.EspecieDocumentalPanel.Location = new System.Drawing.Point(0, 126);
            this.EspecieDocumentalPanel.Name = "EspecieDocumentalPanel";
            this.EspecieDocumentalPanel.Size = new System.Drawing.Size(450, 43);
            this.EspecieDocumentalPanel.TabIndex = 3;
            // 
            // EspecieDocumentalLabel
            // 
            this.EspecieDocumentalLabel.AutoSize = true;
            this.EspecieDocumentalLabel.Location = new System.Drawing.Point(3, 3);
            this.EspecieDocumentalLabel.Name = "EspecieDocumentalLabel";
            this.EspecieDocumentalLabel.Size = new System.Drawing.Size(103, 13);
            this.EspecieDocumentalLabel.TabIndex = 0;
            this.EspecieDocumentalLabel.Text = "Espécie documental";
            // 
            // EspecieDocumentalComboBox
            // 
            this.EspecieDocumentalComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EspecieDocumentalComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.PlanoClassificacaoSource, "EspecieDocumentalIndice", true));
            this.EspecieDocumentalComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.PlanoClassificacaoSource, "EspecieDocumental", true));
            this.EspecieDocumentalComboBox.DataSource = this.especiesDocumentaisBindingSource;
            this.EspecieDocumentalComboBox.DisplayMember = "Descricao";
            this.EspecieDocumentalComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EspecieDocumentalComboBox.FormattingEnabled = true;
            this.EspecieDocumentalComboBox.Location = new System.Drawing.Point(3, 19);
            this.EspecieDocumentalComboBox.Name = "EspecieDocumentalComboBox";
            this.EspecieDocumentalComboBox.Size = new System.Drawing.Size(444, 21);
            this.EspecieDocumentalComboBox.TabIndex = 1;
            this.EspecieDocumentalComboBox.ValueMember = "Indice";
            // 
            // especiesDocumentaisBindingSource
            // 
            this.especiesDocumentaisBindingSource.AllowNew = false;
            this.especiesDocumentaisBindingSource.DataMember = "EspeciesDocumentais";
            this.especiesDocumentaisBindingSource.DataSource = this.PlanoClassificacaoSource;
            // 
            // AtividadePanel
            // 
            this.AtividadePanel.AutoSize = true;
            this.AtividadePanel.Controls.Add(this.AtividadeLabel);
            this.AtividadePanel.Controls.Add(this.AtividadeComboBox);
            this.AtividadePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AtividadePanel.Location = new System.Drawing.Point(0, 83);
            this.AtividadePanel.Name = "AtividadePanel";
            this.AtividadePanel.Size = new System.Drawing.Size(450, 43);
            this.AtividadePanel.TabIndex = 2;
            // 
            // AtividadeLabel
            // 
            this.AtividadeLabel.AutoSize = true;
            this.AtividadeLabel.Location = new System.Drawing.Point(3, 3);
            this.AtividadeLabel.Name = "AtividadeLabel";
            this.AtividadeLabel.Size = new System.Drawing.Size(51, 13);
            this.AtividadeLabel.TabIndex = 0;
            this.AtividadeLabel.Text = "Atividade";
            // 
            // AtividadeComboBox
            // 
            this.AtividadeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.AtividadeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.PlanoClassificacaoSource, "AtividadeIndice", true));
            this.AtividadeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.PlanoClassificacaoSource, "Atividade", true));
            this.AtividadeComboBox.DataSource = this.atividadesBindingSource;
            this.AtividadeComboBox.DisplayMember = "Descricao";
            this.AtividadeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AtividadeComboBox.FormattingEnabled = true;
            this.AtividadeComboBox.Location = new System.Drawing.Point(3, 19);
            this.AtividadeComboBox.Name = "AtividadeComboBox";
            this.AtividadeComboBox.Size = new System.Drawing.Size(444, 21);
            this.AtividadeComboBox.TabIndex = 1;
            this.AtividadeComboBox.ValueMember = "Indice";
            this.AtividadeComboBox.SelectedIndexChanged += new System.EventHandler(this.AtividadeComboBox_SelectedIndexChanged);
            // 
            // atividadesBindingSource
            // 
            this.atividadesBindingSource.AllowNew = false;
            this.atividadesBindingSource.DataMember = "Atividades";
            this.atividadesBindingSource.DataSource = this.PlanoClassificacaoSource;
            // 
            // SubFuncaoPanel
            // 
            this.SubFuncaoPanel.AutoSize = true;
            this.SubFuncaoPanel.Controls.Add(this.SubFuncaoLabel);
            this.SubFuncaoPanel.Controls.Add(this.SubFuncaoComboBox);
            this.SubFuncaoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubFuncaoPanel.Location = new System.Drawing.Point(0, 40);
            this.SubFuncaoPanel.Name = "SubFuncaoPanel";
            this.SubFuncaoPanel.Size = new System.Drawing.Size(450, 43);
            this.SubFuncaoPanel.TabIndex = 1;
            // 
            // SubFuncaoLabel
            // 
            this.SubFuncaoLabel.AutoSize = true;
            this.SubFuncaoLabel.Location = new System.Drawing.Point(3, 3);
            this.SubFuncaoLabel.Name = "SubFuncaoLabel";
            this.SubFuncaoLabel.Size = new System.Drawing.Size(62, 13);
            this.SubFuncaoLabel.TabIndex = 0;
            this.SubFuncaoLabel.Text = "Sub-função";
            // 
            // SubFuncaoComboBox
            // 
            this.SubFuncaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SubFuncaoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.PlanoClassificacaoSource, "SubFuncaoIndice", true));
            this.SubFuncaoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.PlanoClassificacaoSource, "Subfuncao", true));
            this.SubFuncaoComboBox.DataSource = this.subFuncoesBindingSource;
            this.SubFuncaoComboBox.DisplayMember = "Descricao";
            this.SubFuncaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubFuncaoComboBox.FormattingEnabled = true;
            this.SubFuncaoComboBox.Location = new System.Drawing.Point(3, 19);
            this.SubFuncaoComboBox.Name = "SubFuncaoComboBox";
            this.SubFuncaoComboBox.Size = new System.Drawing.Size(444, 21);
            this.SubFuncaoComboBox.TabIndex = 1;
            this.SubFuncaoComboBox.ValueMember = "Indice";
            // 
            // subFuncoesBindingSource
            // 
            this.subFuncoesBindingSource.AllowNew = false;
            this.subFuncoesBindingSource.DataMember = "Subfuncoes";
            this.subFuncoesBindingSource.DataSource = this.PlanoClassificacaoSource;
            // 
            // FuncaoPanel
            // 
            this.FuncaoPanel.AutoSize = true;
            this.FuncaoPanel.Controls.Add(this.FuncaoComboBox);
            this.FuncaoPanel.Controls.Add(this.FuncaoLabel);
            this.FuncaoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FuncaoPanel.Location = new System.Drawing.Point(0, 0);
            this.FuncaoPanel.Name = "FuncaoPanel";
            this.FuncaoPanel.Size = new System.Drawing.Size(450, 40);
            this.FuncaoPanel.TabIndex = 0;
            // 
            // FuncaoComboBox
            // 
            this.FuncaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FuncaoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.PlanoClassificacaoSource, "FuncaoIndice", true));
            this.FuncaoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.PlanoClassificacaoSource, "Funcao", true));
            this.FuncaoComboBox.DataSource = this.funcoesBindingSource;
            this.FuncaoComboBox.DisplayMember = "Descricao";
            this.FuncaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FuncaoComboBox.FormattingEnabled = true;
            this.FuncaoComboBox.Location = new System.Drawing.Point(3, 16);
            this.FuncaoComboBox.Name = "FuncaoComboBox";
            this.FuncaoComboBox.Size = new System.Drawing.Size(444, 21);
            this.FuncaoComboBox.TabIndex = 1;
            this.FuncaoComboBox.ValueMember = "Indice";
            // 
            // funcoesBindingSource
            // 
            this.funcoesBindingSource.AllowNew = false;
            this.funcoesBindingSource.DataMember = "Funcoes";
            this.funcoesBindingSource.DataSource = this.PlanoClassificacaoSource;
            // 
            // FuncaoLabel
            // 
            this.FuncaoLabel.AutoSize = true;
            this.FuncaoLabel.Location = new System.Drawing.Point(3, 0);
            this.FuncaoLabel.Name = "FuncaoLabel";
            this.FuncaoLabel.Size = new System.Drawing.Size(43, 13);
            this.FuncaoLabel.TabIndex = 0;
            this.FuncaoLabel.Text = "Função";
            // 
            // PlanoClassificacaoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.IdentificacaoPanel);
            this.Controls.Add(this.EspecieDocumentalPanel);
            this.Controls.Add(this.AtividadePanel);
            this.Controls.Add(this.SubFuncaoPanel);
            this.Controls.Add(this.FuncaoPanel);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(450, 212);
            this.Name = "PlanoClassificacaoView";
            this.Size = new System.Drawing.Size(450, 212);
            this.IdentificacaoPanel.ResumeLayout(false);
            this.IdentificacaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PlanoClassificacaoSource)).EndInit();
            this.EspecieDocumentalPanel.ResumeLayout(false);
            this.EspecieDocumentalPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.especiesDocumentaisBindingSource)).EndInit();
            this.AtividadePanel.ResumeLayout(false);
            this.AtividadePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atividadesBindingSource)).EndInit();
            this.SubFuncaoPanel.ResumeLayout(false);
            this.SubFuncaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subFuncoesBindingSource)).EndInit();
            this.FuncaoPanel.ResumeLayout(false);
            this.FuncaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.funcoesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private Cydebex.Siscam.Desktop.Controls.ComboBoxEx FuncaoComboBox;
        private System.Windows.Forms.Label FuncaoLabel;
        private System.Windows.Forms.Panel FuncaoPanel;
        private System.Windows.Forms.Panel SubFuncaoPanel;
        private System.Windows.Forms.Label SubFuncaoLabel;
        private Cydebex.Siscam.Desktop.Controls.ComboBoxEx SubFuncaoComboBox;
        private System.Windows.Forms.Panel AtividadePanel;
        private System.Windows.Forms.Label AtividadeLabel;
        private Cydebex.Siscam.Desktop.Controls.ComboBoxEx AtividadeComboBox;
        private System.Windows.Forms.Panel EspecieDocumentalPanel;
        private System.Windows.Forms.Label EspecieDocumentalLabel;
        private Cydebex.Siscam.Desktop.Controls.ComboBoxEx EspecieDocumentalComboBox;
        private System.Windows.Forms.Panel IdentificacaoPanel;
        private System.Windows.Forms.Label IdentificaçãoLabel;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Button OkButton;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox EspecieDocumentalTextBox;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox AtividadeTextBox;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox SubFuncaoTextBox;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox FuncaoTextBox;
        private System.Windows.Forms.BindingSource PlanoClassificacaoSource;
        private System.Windows.Forms.BindingSource especiesDocumentaisBindingSource;
        private System.Windows.Forms.BindingSource atividadesBindingSource;
        private System.Windows.Forms.BindingSource subFuncoesBindingSource;
        private System.Windows.Forms.BindingSource funcoesBindingSource;
        private System.Windows.Forms.Label TempoGuardaLabel;
    }
}
