namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    using Cydebex.Siscam.Desktop.Controls;

    partial class PublicacoesView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PublicacoesPanel = new System.Windows.Forms.Panel();
            this.CadastrarVeiculoButton = new System.Windows.Forms.Button();
            this.PublicacoesComplementoLabel = new System.Windows.Forms.Label();
            this.PublicacoesColunaLabel = new System.Windows.Forms.Label();
            this.PublicacoesPaginaLabel = new System.Windows.Forms.Label();
            this.PublicacoesComplementoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.PublicacoesColunaTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.PublicacoesPaginaTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.PublicacoesVolumeLabel = new System.Windows.Forms.Label();
            this.PublicacoesVolumeTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.PublicacoesEdicaoLabel = new System.Windows.Forms.Label();
            this.PublicacoesEdicaoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.PublicacoesDataLabel = new System.Windows.Forms.Label();
            this.PublicacoesDataTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.PublicacoesVeiculoLabel = new System.Windows.Forms.Label();
            this.PublicacoesVeiculoComboBox = new System.Windows.Forms.ComboBox();
            this.VeiculosListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.AplicarButton = new System.Windows.Forms.Button();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.PublicacoesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VeiculosListaSource)).BeginInit();
            this.BotoesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PublicacoesPanel
            // 
            this.PublicacoesPanel.Controls.Add(this.CadastrarVeiculoButton);
            this.PublicacoesPanel.Controls.Add(this.PublicacoesComplementoLabel);
            this.PublicacoesPanel.Controls.Add(this.PublicacoesColunaLabel);
            this.PublicacoesPanel.Controls.Add(this.PublicacoesPaginaLabel);
            this.PublicacoesPanel.Controls.Add(this.PublicacoesComplementoTextBox);
            this.PublicacoesPanel.Controls.Add(this.PublicacoesColunaTextBox);
            this.PublicacoesPanel.Controls.Add(this.PublicacoesPaginaTextBox);
            this.PublicacoesPanel.Controls.Add(this.PublicacoesVolumeLabel);
            this.PublicacoesPanel.Controls.Add(this.PublicacoesVolumeTextBox);
            this.PublicacoesPanel.Controls.Add(this.PublicacoesEdicaoLabel);
            this.PublicacoesPanel.Controls.Add(this.PublicacoesEdicaoTextBox);
            this.PublicacoesPanel.Controls.Add(this.PublicacoesDataLabel);
            this.PublicacoesPanel.Controls.Add(this.PublicacoesDataTextBox);
            this.PublicacoesPanel.Controls.Add(this.PublicacoesVeiculoLabel);
            this.PublicacoesPanel.Controls.Add(this.PublicacoesVeiculoComboBox);
            this.PublicacoesPanel.Location = new System.Drawing.Point(0, 0);
            this.PublicacoesPanel.Name = "PublicacoesPanel";
            this.PublicacoesPanel.Size = new System.Drawing.Size(360, 139);
            this.PublicacoesPanel.TabIndex = 0;
            // 
            // CadastrarVeiculoButton
            // 
            this.CadastrarVeiculoButton.Location = new System.Drawing.Point(276, 26);
            this.CadastrarVeiculoButton.Name = "CadastrarVeiculoButton";
            this.CadastrarVeiculoButton.Size = new System.Drawing.Size(28, 23);
            this.CadastrarVeiculoButton.TabIndex = 2;
            this.CadastrarVeiculoButton.Text = "...";
            this.CadastrarVeiculoButton.UseVisualStyleBackColor = true;
            this.CadastrarVeiculoButton.Click += new System.EventHandler(this.IncluirVeiculoButtonClick);
            // 
            // PublicacoesComplementoLabel
            // 
            this.PublicacoesComplementoLabel.AutoSize = true;
            this.PublicacoesComplementoLabel.Location = new System.Drawing.Point(16, 91);
            this.PublicacoesComplementoLabel.Name = "PublicacoesComplementoLabel";
            this.PublicacoesComplementoLabel.Size = new System.Drawing.Size(71, 13);
            this.PublicacoesComplementoLabel.TabIndex = 13;
            this.PublicacoesComplementoLabel.Text = "Complemento";
            // 
            // PublicacoesColunaLabel
            // 
            this.PublicacoesColunaLabel.AutoSize = true;
            this.PublicacoesColunaLabel.Location = new System.Drawing.Point(293, 52);
            this.PublicacoesColunaLabel.Name = "PublicacoesColunaLabel";
            this.PublicacoesColunaLabel.Size = new System.Drawing.Size(40, 13);
            this.PublicacoesColunaLabel.TabIndex = 11;
            this.PublicacoesColunaLabel.Text = "Coluna";
            // 
            // PublicacoesPaginaLabel
            // 
            this.PublicacoesPaginaLabel.AutoSize = true;
            this.PublicacoesPaginaLabel.Location = new System.Drawing.Point(227, 52);
            this.PublicacoesPaginaLabel.Name = "PublicacoesPaginaLabel";
            this.PublicacoesPaginaLabel.Size = new System.Drawing.Size(40, 13);
            this.PublicacoesPaginaLabel.TabIndex = 9;
            this.PublicacoesPaginaLabel.Text = "Página";
            // 
            // PublicacoesComplementoTextBox
            // 
            this.PublicacoesComplementoTextBox.BaseText = "";
            this.PublicacoesComplementoTextBox.Location = new System.Drawing.Point(16, 107);
            this.PublicacoesComplementoTextBox.Name = "PublicacoesComplementoTextBox";
            this.PublicacoesComplementoTextBox.RegexPattern = "";
            this.PublicacoesComplementoTextBox.Required = false;
            this.PublicacoesComplementoTextBox.Size = new System.Drawing.Size(330, 20);
            this.PublicacoesComplementoTextBox.TabIndex = 14;
            // 
            // PublicacoesColunaTextBox
            // 
            this.PublicacoesColunaTextBox.BaseText = "";
            this.PublicacoesColunaTextBox.Location = new System.Drawing.Point(293, 68);
            this.PublicacoesColunaTextBox.Name = "PublicacoesColunaTextBox";
            this.PublicacoesColunaTextBox.RegexPattern = "";
            this.PublicacoesColunaTextBox.Required = false;
            this.PublicacoesColunaTextBox.Size = new System.Drawing.Size(40, 20);
            this.PublicacoesColunaTextBox.TabIndex = 12;
            // 
            // PublicacoesPaginaTextBox
            // 
            this.PublicacoesPaginaTextBox.BaseText = "";
            this.PublicacoesPaginaTextBox.Location = new System.Drawing.Point(227, 68);
            this.PublicacoesPaginaTextBox.Name = "PublicacoesPaginaTextBox";
            this.PublicacoesPaginaTextBox.RegexPattern = "";
            this.PublicacoesPaginaTextBox.Required = false;
            this.PublicacoesPaginaTextBox.Size = new System.Drawing.Size(40, 20);
            this.PublicacoesPaginaTextBox.TabIndex = 10;
            // 
            // PublicacoesVolumeLabel
            // 
            this.PublicacoesVolumeLabel.AutoSize = true;
            this.PublicacoesVolumeLabel.Location = new System.Drawing.Point(164, 52);
            this.PublicacoesVolumeLabel.Name = "PublicacoesVolumeLabel";
            this.PublicacoesVolumeLabel.Size = new System.Drawing.Size(42, 13);
            this.PublicacoesVolumeLabel.TabIndex = 7;
            this.PublicacoesVolumeLabel.Text = "Volume";
            // 
            // PublicacoesVolumeTextBox
            // 
            this.PublicacoesVolumeTextBox.BaseText = "";
            this.PublicacoesVolumeTextBox.Location = new System.Drawing.Point(164, 68);
            this.PublicacoesVolumeTextBox.Name = "PublicacoesVolumeTextBox";
            this.PublicacoesVolumeTextBox.RegexPattern = "";
            this.PublicacoesVolumeTextBox.Required = false;
            this.PublicacoesVolumeTextBox.Size = new System.Drawing.Size(40, 20);
            this.PublicacoesVolumeTextBox.TabIndex = 8;
            // 
            // PublicacoesEdicaoLabel
            // 
            this.PublicacoesEdicaoLabel.AutoSize = true;
            this.PublicacoesEdicaoLabel.Location = new System.Drawing.Point(98, 52);
            this.PublicacoesEdicaoLabel.Name = "PublicacoesEdicaoLabel";
            this.PublicacoesEdicaoLabel.Size = new System.Drawing.Size(40, 13);
            this.PublicacoesEdicaoLabel.TabIndex = 5;
            this.PublicacoesEdicaoLabel.Text = "Edição";
            // 
            // PublicacoesEdicaoTextBox
            // 
            this.PublicacoesEdicaoTextBox.BaseText = "";
            this.PublicacoesEdicaoTextBox.Location = new System.Drawing.Point(98, 68);
            this.PublicacoesEdicaoTextBox.Name = "PublicacoesEdicaoTextBox";
            this.PublicacoesEdicaoTextBox.RegexPattern = "";
            this.PublicacoesEdicaoTextBox.Required = false;
            this.PublicacoesEdicaoTextBox.Size = new System.Drawing.Size(40, 20);
            this.PublicacoesEdicaoTextBox.TabIndex = 6;
            // 
            // PublicacoesDataLabel
            // 
            this.PublicacoesDataLabel.AutoSize = true;
            this.PublicacoesDataLabel.Location = new System.Drawing.Point(16, 52);
            this.PublicacoesDataLabel.Name = "PublicacoesDataLabel";
            this.PublicacoesDataLabel.Size = new System.Drawing.Size(30, 13);
            this.PublicacoesDataLabel.TabIndex = 3;
            this.PublicacoesDataLabel.Text = "Data";
            // 
            // PublicacoesDataTextBox
            // 
            this.PublicacoesDataTextBox.Location = new System.Drawing.Point(16, 68);
            this.PublicacoesDataTextBox.Mask = "99/99/9999";
            this.PublicacoesDataTextBox.Name = "PublicacoesDataTextBox";
            this.PublicacoesDataTextBox.Required = false;
            this.PublicacoesDataTextBox.Size = new System.Drawing.Size(60, 20);
            this.PublicacoesDataTextBox.TabIndex = 4;
            // 
            // PublicacoesVeiculoLabel
            // 
            this.PublicacoesVeiculoLabel.AutoSize = true;
            this.PublicacoesVeiculoLabel.Location = new System.Drawing.Point(16, 12);
            this.PublicacoesVeiculoLabel.Name = "PublicacoesVeiculoLabel";
            this.PublicacoesVeiculoLabel.Size = new System.Drawing.Size(44, 13);
            this.PublicacoesVeiculoLabel.TabIndex = 0;
            this.PublicacoesVeiculoLabel.Text = "Veículo";
            // 
            // PublicacoesVeiculoComboBox
            // 
            this.PublicacoesVeiculoComboBox.AccessibleName = "Veiculo";
            this.PublicacoesVeiculoComboBox.DataSource = this.VeiculosListaSource;
            this.PublicacoesVeiculoComboBox.DisplayMember = "Descricao";
            this.PublicacoesVeiculoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PublicacoesVeiculoComboBox.DropDownWidth = 250;
            this.PublicacoesVeiculoComboBox.FormattingEnabled = true;
            this.PublicacoesVeiculoComboBox.Location = new System.Drawing.Point(16, 28);
            this.PublicacoesVeiculoComboBox.Name = "PublicacoesVeiculoComboBox";
            this.PublicacoesVeiculoComboBox.Size = new System.Drawing.Size(251, 21);
            this.PublicacoesVeiculoComboBox.TabIndex = 1;
            this.PublicacoesVeiculoComboBox.ValueMember = "Id";
            // 
            // VeiculosListaSource
            // 
            this.VeiculosListaSource.AllowNew = false;
            this.VeiculosListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.Controls.Add(this.AplicarButton);
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Location = new System.Drawing.Point(0, 145);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(360, 31);
            this.BotoesPanel.TabIndex = 1;
            // 
            // AplicarButton
            // 
            this.AplicarButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AplicarButton.Location = new System.Drawing.Point(180, 5);
            this.AplicarButton.Name = "AplicarButton";
            this.AplicarButton.Size = new System.Drawing.Size(75, 23);
            this.AplicarButton.TabIndex = 2;
            this.AplicarButton.Text = "&Aplicar";
            this.AplicarButton.UseVisualStyleBackColor = true;
            this.AplicarButton.Click += new System.EventHandler(this.AplicarButtonClick);
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CancelarButton.Location = new System.Drawing.Point(99, 5);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 3;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // PublicacoesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.PublicacoesPanel);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(330, 0);
            this.Name = "PublicacoesView";
            this.Size = new System.Drawing.Size(363, 180);
            this.Load += new System.EventHandler(this.PublicacoesControlLoad);
            this.PublicacoesPanel.ResumeLayout(false);
            this.PublicacoesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VeiculosListaSource)).EndInit();
            this.BotoesPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.BindingSource VeiculosListaSource;
        private System.Windows.Forms.Panel PublicacoesPanel;
        private System.Windows.Forms.Panel BotoesPanel;
        private System.Windows.Forms.Button AplicarButton;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Label PublicacoesVeiculoLabel;
        private DateTextBox PublicacoesDataTextBox;
        private System.Windows.Forms.Label PublicacoesDataLabel;
        private RegexMaskedTextBox PublicacoesEdicaoTextBox;
        private System.Windows.Forms.Label PublicacoesEdicaoLabel;
        private RegexMaskedTextBox PublicacoesVolumeTextBox;
        private System.Windows.Forms.Label PublicacoesVolumeLabel;
        private System.Windows.Forms.Label PublicacoesComplementoLabel;
        private System.Windows.Forms.Label PublicacoesColunaLabel;
        private System.Windows.Forms.Label PublicacoesPaginaLabel;
        private RegexMaskedTextBox PublicacoesComplementoTextBox;
        private RegexMaskedTextBox PublicacoesColunaTextBox;
        private RegexMaskedTextBox PublicacoesPaginaTextBox;
        private System.Windows.Forms.Button CadastrarVeiculoButton;
        protected System.Windows.Forms.ComboBox PublicacoesVeiculoComboBox;
    }
}
