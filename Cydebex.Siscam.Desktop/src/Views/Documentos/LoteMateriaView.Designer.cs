namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    partial class LoteMateriaView
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ComposicaoPanel = new System.Windows.Forms.Panel();
            this.ComposicaoLabel = new System.Windows.Forms.Label();
            this.ComposicaoComboBox = new System.Windows.Forms.ComboBox();
            this.ComposicoesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.PublicarComboBox = new System.Windows.Forms.ComboBox();
            this.PublicarLabel = new System.Windows.Forms.Label();
            this.PublicarPanel = new System.Windows.Forms.Panel();
            this.FasePanel = new System.Windows.Forms.Panel();
            this.IncluirFaseButton = new System.Windows.Forms.Button();
            this.FaseLabel = new System.Windows.Forms.Label();
            this.FaseComboBox = new System.Windows.Forms.ComboBox();
            this.FasesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.AplicarButton = new System.Windows.Forms.Button();
            this.ComposicaoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComposicoesListaSource)).BeginInit();
            this.PublicarPanel.SuspendLayout();
            this.FasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FasesListaSource)).BeginInit();
            this.BotoesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ComposicaoPanel
            // 
            this.ComposicaoPanel.AutoSize = true;
            this.ComposicaoPanel.Controls.Add(this.ComposicaoLabel);
            this.ComposicaoPanel.Controls.Add(this.ComposicaoComboBox);
            this.ComposicaoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ComposicaoPanel.Location = new System.Drawing.Point(0, 42);
            this.ComposicaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ComposicaoPanel.Name = "ComposicaoPanel";
            this.ComposicaoPanel.Size = new System.Drawing.Size(330, 42);
            this.ComposicaoPanel.TabIndex = 1;
            // 
            // ComposicaoLabel
            // 
            this.ComposicaoLabel.AutoSize = true;
            this.ComposicaoLabel.Location = new System.Drawing.Point(3, 2);
            this.ComposicaoLabel.Name = "ComposicaoLabel";
            this.ComposicaoLabel.Size = new System.Drawing.Size(65, 13);
            this.ComposicaoLabel.TabIndex = 0;
            this.ComposicaoLabel.Text = "Composição";
            // 
            // ComposicaoComboBox
            // 
            this.ComposicaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComposicaoComboBox.DataSource = this.ComposicoesListaSource;
            this.ComposicaoComboBox.DisplayMember = "Descricao";
            this.ComposicaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComposicaoComboBox.FormattingEnabled = true;
            this.ComposicaoComboBox.Location = new System.Drawing.Point(6, 18);
            this.ComposicaoComboBox.Name = "ComposicaoComboBox";
            this.ComposicaoComboBox.Size = new System.Drawing.Size(316, 21);
            this.ComposicaoComboBox.TabIndex = 1;
            this.ComposicaoComboBox.ValueMember = "Id";
            // 
            // PublicarComboBox
            // 
            this.PublicarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PublicarComboBox.FormattingEnabled = true;
            this.PublicarComboBox.Items.AddRange(new object[] {
            "Manter valores",
            "Publicar",
            "Não publicar"});
            this.PublicarComboBox.Location = new System.Drawing.Point(6, 18);
            this.PublicarComboBox.Name = "PublicarComboBox";
            this.PublicarComboBox.Size = new System.Drawing.Size(194, 21);
            this.PublicarComboBox.TabIndex = 1;
            // 
            // PublicarLabel
            // 
            this.PublicarLabel.AutoSize = true;
            this.PublicarLabel.Location = new System.Drawing.Point(3, 2);
            this.PublicarLabel.Name = "PublicarLabel";
            this.PublicarLabel.Size = new System.Drawing.Size(45, 13);
            this.PublicarLabel.TabIndex = 0;
            this.PublicarLabel.Text = "Publicar";
            // 
            // PublicarPanel
            // 
            this.PublicarPanel.AutoSize = true;
            this.PublicarPanel.Controls.Add(this.PublicarLabel);
            this.PublicarPanel.Controls.Add(this.PublicarComboBox);
            this.PublicarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PublicarPanel.Location = new System.Drawing.Point(0, 0);
            this.PublicarPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PublicarPanel.Name = "PublicarPanel";
            this.PublicarPanel.Size = new System.Drawing.Size(330, 42);
            this.PublicarPanel.TabIndex = 0;
            // 
            // FasePanel
            // 
            this.FasePanel.AutoSize = true;
            this.FasePanel.Controls.Add(this.IncluirFaseButton);
            this.FasePanel.Controls.Add(this.FaseLabel);
            this.FasePanel.Controls.Add(this.FaseComboBox);
            this.FasePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FasePanel.Location = new System.Drawing.Point(0, 84);
            this.FasePanel.Margin = new System.Windows.Forms.Padding(0);
            this.FasePanel.Name = "FasePanel";
            this.FasePanel.Size = new System.Drawing.Size(330, 42);
            this.FasePanel.TabIndex = 2;
            // 
            // IncluirFaseButton
            // 
            this.IncluirFaseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IncluirFaseButton.Location = new System.Drawing.Point(298, 16);
            this.IncluirFaseButton.Name = "IncluirFaseButton";
            this.IncluirFaseButton.Size = new System.Drawing.Size(24, 23);
            this.IncluirFaseButton.TabIndex = 2;
            this.IncluirFaseButton.Text = "...";
            this.IncluirFaseButton.UseVisualStyleBackColor = true;
            this.IncluirFaseButton.Click += new System.EventHandler(this.IncluirRegimeButtonClick);
            // 
            // FaseLabel
            // 
            this.FaseLabel.AutoSize = true;
            this.FaseLabel.Location = new System.Drawing.Point(3, 2);
            this.FaseLabel.Name = "FaseLabel";
            this.FaseLabel.Size = new System.Drawing.Size(30, 13);
            this.FaseLabel.TabIndex = 0;
            this.FaseLabel.Text = "Fase";
            // 
            // FaseComboBox
            // 
            this.FaseComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FaseComboBox.DataSource = this.FasesListaSource;
            this.FaseComboBox.DisplayMember = "Descricao";
            this.FaseComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FaseComboBox.FormattingEnabled = true;
            this.FaseComboBox.Location = new System.Drawing.Point(6, 18);
            this.FaseComboBox.Name = "FaseComboBox";
            this.FaseComboBox.Size = new System.Drawing.Size(286, 21);
            this.FaseComboBox.TabIndex = 1;
            this.FaseComboBox.ValueMember = "Id";
            // 
            // FasesListaSource
            // 
            this.FasesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.AplicarButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 126);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(330, 29);
            this.BotoesPanel.TabIndex = 4;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CancelarButton.Location = new System.Drawing.Point(90, 3);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // AplicarButton
            // 
            this.AplicarButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AplicarButton.Location = new System.Drawing.Point(171, 3);
            this.AplicarButton.Name = "AplicarButton";
            this.AplicarButton.Size = new System.Drawing.Size(75, 23);
            this.AplicarButton.TabIndex = 0;
            this.AplicarButton.Text = "&Aplicar";
            this.AplicarButton.UseVisualStyleBackColor = true;
            this.AplicarButton.Click += new System.EventHandler(this.AplicarButtonClick);
            // 
            // LoteMateriaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.FasePanel);
            this.Controls.Add(this.ComposicaoPanel);
            this.Controls.Add(this.PublicarPanel);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(330, 0);
            this.Name = "LoteMateriaView";
            this.Size = new System.Drawing.Size(330, 155);
            this.Load += new System.EventHandler(this.LoteControlLoad);
            this.ComposicaoPanel.ResumeLayout(false);
            this.ComposicaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComposicoesListaSource)).EndInit();
            this.PublicarPanel.ResumeLayout(false);
            this.PublicarPanel.PerformLayout();
            this.FasePanel.ResumeLayout(false);
            this.FasePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FasesListaSource)).EndInit();
            this.BotoesPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel ComposicaoPanel;
        private System.Windows.Forms.Label ComposicaoLabel;
        private System.Windows.Forms.ComboBox ComposicaoComboBox;
        private System.Windows.Forms.ComboBox PublicarComboBox;
        private System.Windows.Forms.Label PublicarLabel;
        private System.Windows.Forms.Panel PublicarPanel;
        private System.Windows.Forms.Panel FasePanel;
        private System.Windows.Forms.Button IncluirFaseButton;
        private System.Windows.Forms.Label FaseLabel;
        private System.Windows.Forms.ComboBox FaseComboBox;
        private System.Windows.Forms.Panel BotoesPanel;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Button AplicarButton;
        private System.Windows.Forms.BindingSource ComposicoesListaSource;
        private System.Windows.Forms.BindingSource FasesListaSource;
    }
}
