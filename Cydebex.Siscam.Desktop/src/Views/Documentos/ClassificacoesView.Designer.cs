namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    partial class ClassificacoesView
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ClassificacaoPanel = new System.Windows.Forms.Panel();
            this.CadastrarClassificacaoButton = new System.Windows.Forms.Button();
            this.ClassificacoesLabel = new System.Windows.Forms.Label();
            this.ClassificacoesComboBox = new System.Windows.Forms.ComboBox();
            this.ClassificacoesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.AplicarButton = new System.Windows.Forms.Button();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.ClassificacaoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClassificacoesListaSource)).BeginInit();
            this.BotoesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ClassificacaoPanel
            // 
            this.ClassificacaoPanel.Controls.Add(this.CadastrarClassificacaoButton);
            this.ClassificacaoPanel.Controls.Add(this.ClassificacoesLabel);
            this.ClassificacaoPanel.Controls.Add(this.ClassificacoesComboBox);
            this.ClassificacaoPanel.Location = new System.Drawing.Point(3, 3);
            this.ClassificacaoPanel.Name = "ClassificacaoPanel";
            this.ClassificacaoPanel.Size = new System.Drawing.Size(312, 67);
            this.ClassificacaoPanel.TabIndex = 6;
            // 
            // CadastrarClassificacaoButton
            // 
            this.CadastrarClassificacaoButton.Location = new System.Drawing.Point(269, 27);
            this.CadastrarClassificacaoButton.Name = "CadastrarClassificacaoButton";
            this.CadastrarClassificacaoButton.Size = new System.Drawing.Size(28, 23);
            this.CadastrarClassificacaoButton.TabIndex = 2;
            this.CadastrarClassificacaoButton.Text = "...";
            this.CadastrarClassificacaoButton.UseVisualStyleBackColor = true;
            this.CadastrarClassificacaoButton.Click += new System.EventHandler(this.IncluirClassificacaoButtonClick);
            // 
            // ClassificacoesLabel
            // 
            this.ClassificacoesLabel.AutoSize = true;
            this.ClassificacoesLabel.Location = new System.Drawing.Point(12, 13);
            this.ClassificacoesLabel.Name = "ClassificacoesLabel";
            this.ClassificacoesLabel.Size = new System.Drawing.Size(69, 13);
            this.ClassificacoesLabel.TabIndex = 0;
            this.ClassificacoesLabel.Text = "Classificação";
            // 
            // ClassificacoesComboBox
            // 
            this.ClassificacoesComboBox.AccessibleName = "Veiculo";
            this.ClassificacoesComboBox.DataSource = this.ClassificacoesListaSource;
            this.ClassificacoesComboBox.DisplayMember = "Descricao";
            this.ClassificacoesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClassificacoesComboBox.DropDownWidth = 250;
            this.ClassificacoesComboBox.FormattingEnabled = true;
            this.ClassificacoesComboBox.Location = new System.Drawing.Point(12, 29);
            this.ClassificacoesComboBox.Name = "ClassificacoesComboBox";
            this.ClassificacoesComboBox.Size = new System.Drawing.Size(251, 21);
            this.ClassificacoesComboBox.TabIndex = 1;
            this.ClassificacoesComboBox.ValueMember = "Id";
            // 
            // ClassificacoesListaSource
            // 
            this.ClassificacoesListaSource.AllowNew = false;
            this.ClassificacoesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.Controls.Add(this.AplicarButton);
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Location = new System.Drawing.Point(3, 76);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(312, 31);
            this.BotoesPanel.TabIndex = 7;
            // 
            // AplicarButton
            // 
            this.AplicarButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AplicarButton.Location = new System.Drawing.Point(156, 5);
            this.AplicarButton.Name = "AplicarButton";
            this.AplicarButton.Size = new System.Drawing.Size(75, 23);
            this.AplicarButton.TabIndex = 3;
            this.AplicarButton.Text = "&Aplicar";
            this.AplicarButton.UseVisualStyleBackColor = true;
            this.AplicarButton.Click += new System.EventHandler(this.AplicarButtonClick);
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CancelarButton.Location = new System.Drawing.Point(75, 5);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 3;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // ClassificacoesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.ClassificacaoPanel);
            this.Name = "ClassificacoesView";
            this.Size = new System.Drawing.Size(319, 115);
            this.Load += new System.EventHandler(this.ClassificacoesControlLoad);
            this.ClassificacaoPanel.ResumeLayout(false);
            this.ClassificacaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClassificacoesListaSource)).EndInit();
            this.BotoesPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel ClassificacaoPanel;
        private System.Windows.Forms.Button CadastrarClassificacaoButton;
        private System.Windows.Forms.Label ClassificacoesLabel;
        protected System.Windows.Forms.ComboBox ClassificacoesComboBox;
        private System.Windows.Forms.Panel BotoesPanel;
        private System.Windows.Forms.Button AplicarButton;
        private System.Windows.Forms.Button CancelarButton;
        protected System.Windows.Forms.BindingSource ClassificacoesListaSource;
    }
}
