namespace Cydebex.Siscam.Desktop.Controls
{
    partial class FiltroSessao
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.NumeroAnoInicialPanel = new System.Windows.Forms.Panel();
            this.AnoInicialTextBox = new RegexMaskedTextBox();
            this.NumeroInicialTextBox = new RegexMaskedTextBox();
            this.NumeroAnoInicialLabel = new System.Windows.Forms.Label();
            this.NumeroFinalPanel = new System.Windows.Forms.Panel();
            this.NumeroAnoFinalLabel = new System.Windows.Forms.Label();
            this.AnoFinalTextBox = new RegexMaskedTextBox();
            this.NumeroFinalTextBox = new RegexMaskedTextBox();
            this.DataInicialPanel = new System.Windows.Forms.Panel();
            this.DataInicialTextBox = new DateTextBox();
            this.DataInicialLabel = new System.Windows.Forms.Label();
            this.DataFinalPanel = new System.Windows.Forms.Panel();
            this.DataFinalLabel = new System.Windows.Forms.Label();
            this.DataFinalTextBox = new DateTextBox();
            this.TipoPanel = new System.Windows.Forms.Panel();
            this.TipoLabel = new System.Windows.Forms.Label();
            this.TipoComboBox = new System.Windows.Forms.ComboBox();
            this.TiposListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumeroAnoInicialPanel.SuspendLayout();
            this.NumeroFinalPanel.SuspendLayout();
            this.DataInicialPanel.SuspendLayout();
            this.DataFinalPanel.SuspendLayout();
            this.TipoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TiposListaSource)).BeginInit();
            this.SuspendLayout();
            // 
            // NumeroAnoInicialPanel
            // 
            this.NumeroAnoInicialPanel.AutoSize = true;
            this.NumeroAnoInicialPanel.Controls.Add(this.AnoInicialTextBox);
            this.NumeroAnoInicialPanel.Controls.Add(this.NumeroInicialTextBox);
            this.NumeroAnoInicialPanel.Controls.Add(this.NumeroAnoInicialLabel);
            this.NumeroAnoInicialPanel.Location = new System.Drawing.Point(0, 0);
            this.NumeroAnoInicialPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeroAnoInicialPanel.Name = "NumeroAnoInicialPanel";
            this.NumeroAnoInicialPanel.Size = new System.Drawing.Size(107, 39);
            this.NumeroAnoInicialPanel.TabIndex = 6;
            // 
            // AnoInicialTextBox
            // 
            this.AnoInicialTextBox.BaseText = "";
            this.AnoInicialTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoInicialTextBox.Location = new System.Drawing.Point(53, 16);
            this.AnoInicialTextBox.MaxLength = 8;
            this.AnoInicialTextBox.Name = "AnoInicialTextBox";
            this.AnoInicialTextBox.RegexPattern = "^\\d+$";
            this.AnoInicialTextBox.Required = false;
            this.AnoInicialTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoInicialTextBox.TabIndex = 2;
            // 
            // NumeroInicialTextBox
            // 
            this.NumeroInicialTextBox.BaseText = "";
            this.NumeroInicialTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroInicialTextBox.Location = new System.Drawing.Point(3, 16);
            this.NumeroInicialTextBox.MaxLength = 8;
            this.NumeroInicialTextBox.Name = "NumeroInicialTextBox";
            this.NumeroInicialTextBox.RegexPattern = "^\\d+[aA]{0,1}$";
            this.NumeroInicialTextBox.Required = false;
            this.NumeroInicialTextBox.Size = new System.Drawing.Size(46, 20);
            this.NumeroInicialTextBox.TabIndex = 1;
            // 
            // NumeroAnoInicialLabel
            // 
            this.NumeroAnoInicialLabel.AutoSize = true;
            this.NumeroAnoInicialLabel.Location = new System.Drawing.Point(0, 0);
            this.NumeroAnoInicialLabel.Name = "NumeroAnoInicialLabel";
            this.NumeroAnoInicialLabel.Size = new System.Drawing.Size(104, 13);
            this.NumeroAnoInicialLabel.TabIndex = 0;
            this.NumeroAnoInicialLabel.Text = "Número / Ano Inicial";
            // 
            // NumeroFinalPanel
            // 
            this.NumeroFinalPanel.AutoSize = true;
            this.NumeroFinalPanel.Controls.Add(this.NumeroAnoFinalLabel);
            this.NumeroFinalPanel.Controls.Add(this.AnoFinalTextBox);
            this.NumeroFinalPanel.Controls.Add(this.NumeroFinalTextBox);
            this.NumeroFinalPanel.Location = new System.Drawing.Point(107, 0);
            this.NumeroFinalPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeroFinalPanel.Name = "NumeroFinalPanel";
            this.NumeroFinalPanel.Size = new System.Drawing.Size(104, 39);
            this.NumeroFinalPanel.TabIndex = 7;
            // 
            // NumeroAnoFinalLabel
            // 
            this.NumeroAnoFinalLabel.AutoSize = true;
            this.NumeroAnoFinalLabel.Location = new System.Drawing.Point(2, 0);
            this.NumeroAnoFinalLabel.Name = "NumeroAnoFinalLabel";
            this.NumeroAnoFinalLabel.Size = new System.Drawing.Size(99, 13);
            this.NumeroAnoFinalLabel.TabIndex = 0;
            this.NumeroAnoFinalLabel.Text = "Número / Ano Final";
            // 
            // AnoFinalTextBox
            // 
            this.AnoFinalTextBox.BaseText = "";
            this.AnoFinalTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoFinalTextBox.Location = new System.Drawing.Point(55, 16);
            this.AnoFinalTextBox.MaxLength = 8;
            this.AnoFinalTextBox.Name = "AnoFinalTextBox";
            this.AnoFinalTextBox.RegexPattern = "^\\d+$";
            this.AnoFinalTextBox.Required = false;
            this.AnoFinalTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoFinalTextBox.TabIndex = 2;
            // 
            // NumeroFinalTextBox
            // 
            this.NumeroFinalTextBox.BaseText = "";
            this.NumeroFinalTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroFinalTextBox.Location = new System.Drawing.Point(3, 16);
            this.NumeroFinalTextBox.MaxLength = 8;
            this.NumeroFinalTextBox.Name = "NumeroFinalTextBox";
            this.NumeroFinalTextBox.RegexPattern = "^\\d+[aA]{0,1}$";
            this.NumeroFinalTextBox.Required = false;
            this.NumeroFinalTextBox.Size = new System.Drawing.Size(46, 20);
            this.NumeroFinalTextBox.TabIndex = 1;
            // 
            // DataInicialPanel
            // 
            this.DataInicialPanel.AutoSize = true;
            this.DataInicialPanel.Controls.Add(this.DataInicialTextBox);
            this.DataInicialPanel.Controls.Add(this.DataInicialLabel);
            this.DataInicialPanel.Location = new System.Drawing.Point(211, 0);
            this.DataInicialPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataInicialPanel.Name = "DataInicialPanel";
            this.DataInicialPanel.Size = new System.Drawing.Size(86, 39);
            this.DataInicialPanel.TabIndex = 8;
            // 
            // DataInicialTextBox
            // 
            this.DataInicialTextBox.Location = new System.Drawing.Point(3, 16);
            this.DataInicialTextBox.Mask = "99/99/9999";
            this.DataInicialTextBox.Name = "DataInicialTextBox";
            this.DataInicialTextBox.Required = false;
            this.DataInicialTextBox.Size = new System.Drawing.Size(80, 20);
            this.DataInicialTextBox.TabIndex = 1;
            // 
            // DataInicialLabel
            // 
            this.DataInicialLabel.AutoSize = true;
            this.DataInicialLabel.Location = new System.Drawing.Point(0, 0);
            this.DataInicialLabel.Name = "DataInicialLabel";
            this.DataInicialLabel.Size = new System.Drawing.Size(60, 13);
            this.DataInicialLabel.TabIndex = 0;
            this.DataInicialLabel.Text = "Data Inicial";
            // 
            // DataFinalPanel
            // 
            this.DataFinalPanel.AutoSize = true;
            this.DataFinalPanel.Controls.Add(this.DataFinalLabel);
            this.DataFinalPanel.Controls.Add(this.DataFinalTextBox);
            this.DataFinalPanel.Location = new System.Drawing.Point(297, 0);
            this.DataFinalPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataFinalPanel.Name = "DataFinalPanel";
            this.DataFinalPanel.Size = new System.Drawing.Size(86, 39);
            this.DataFinalPanel.TabIndex = 9;
            // 
            // DataFinalLabel
            // 
            this.DataFinalLabel.AutoSize = true;
            this.DataFinalLabel.Location = new System.Drawing.Point(0, 0);
            this.DataFinalLabel.Name = "DataFinalLabel";
            this.DataFinalLabel.Size = new System.Drawing.Size(55, 13);
            this.DataFinalLabel.TabIndex = 0;
            this.DataFinalLabel.Text = "Data Final";
            // 
            // DataFinalTextBox
            // 
            this.DataFinalTextBox.Location = new System.Drawing.Point(3, 16);
            this.DataFinalTextBox.Mask = "99/99/9999";
            this.DataFinalTextBox.Name = "DataFinalTextBox";
            this.DataFinalTextBox.Required = false;
            this.DataFinalTextBox.Size = new System.Drawing.Size(80, 20);
            this.DataFinalTextBox.TabIndex = 1;
            // 
            // TipoPanel
            // 
            this.TipoPanel.AutoSize = true;
            this.TipoPanel.Controls.Add(this.TipoLabel);
            this.TipoPanel.Controls.Add(this.TipoComboBox);
            this.TipoPanel.Location = new System.Drawing.Point(383, 0);
            this.TipoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TipoPanel.Name = "TipoPanel";
            this.TipoPanel.Size = new System.Drawing.Size(187, 38);
            this.TipoPanel.TabIndex = 10;
            // 
            // TipoLabel
            // 
            this.TipoLabel.AutoSize = true;
            this.TipoLabel.Location = new System.Drawing.Point(0, 0);
            this.TipoLabel.Name = "TipoLabel";
            this.TipoLabel.Size = new System.Drawing.Size(81, 13);
            this.TipoLabel.TabIndex = 0;
            this.TipoLabel.Text = "Tipo de Sessão";
            // 
            // TipoComboBox
            // 
            this.TipoComboBox.DataSource = this.TiposListaSource;
            this.TipoComboBox.DisplayMember = "Descricao";
            this.TipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoComboBox.FormattingEnabled = true;
            this.TipoComboBox.Location = new System.Drawing.Point(3, 14);
            this.TipoComboBox.Name = "TipoComboBox";
            this.TipoComboBox.Size = new System.Drawing.Size(181, 21);
            this.TipoComboBox.TabIndex = 1;
            this.TipoComboBox.ValueMember = "Id";
            this.TipoComboBox.SelectedValueChanged += new System.EventHandler(this.TipoComboBox_SelectedValueChanged);
            // 
            // TiposListaSource
            // 
            this.TiposListaSource.AllowNew = false;
            this.TiposListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // FiltroSessao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NumeroAnoInicialPanel);
            this.Controls.Add(this.NumeroFinalPanel);
            this.Controls.Add(this.DataInicialPanel);
            this.Controls.Add(this.DataFinalPanel);
            this.Controls.Add(this.TipoPanel);
            this.Name = "FiltroSessao";
            this.Size = new System.Drawing.Size(574, 41);
            this.NumeroAnoInicialPanel.ResumeLayout(false);
            this.NumeroAnoInicialPanel.PerformLayout();
            this.NumeroFinalPanel.ResumeLayout(false);
            this.NumeroFinalPanel.PerformLayout();
            this.DataInicialPanel.ResumeLayout(false);
            this.DataInicialPanel.PerformLayout();
            this.DataFinalPanel.ResumeLayout(false);
            this.DataFinalPanel.PerformLayout();
            this.TipoPanel.ResumeLayout(false);
            this.TipoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TiposListaSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel NumeroAnoInicialPanel;
        private RegexMaskedTextBox AnoInicialTextBox;
        private RegexMaskedTextBox NumeroInicialTextBox;
        private System.Windows.Forms.Label NumeroAnoInicialLabel;
        private System.Windows.Forms.Panel NumeroFinalPanel;
        private System.Windows.Forms.Label NumeroAnoFinalLabel;
        private RegexMaskedTextBox AnoFinalTextBox;
        private RegexMaskedTextBox NumeroFinalTextBox;
        private System.Windows.Forms.Panel DataInicialPanel;
        private DateTextBox DataInicialTextBox;
        private System.Windows.Forms.Label DataInicialLabel;
        private System.Windows.Forms.Panel DataFinalPanel;
        private System.Windows.Forms.Label DataFinalLabel;
        private DateTextBox DataFinalTextBox;
        private System.Windows.Forms.Panel TipoPanel;
        private System.Windows.Forms.Label TipoLabel;
        private System.Windows.Forms.ComboBox TipoComboBox;
        private System.Windows.Forms.BindingSource TiposListaSource;
    }
}
