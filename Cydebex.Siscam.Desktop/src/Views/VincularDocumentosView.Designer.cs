namespace Cydebex.Siscam.Desktop.Views
{
    using Cydebex.Siscam.Desktop.Controls;
    
    
    public partial class VincularDocumentosView : BaseView
    {
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.Panel LabelsPanel;
        
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        
        private System.Windows.Forms.Label DocumentoLabel;
        
        private System.Windows.Forms.ComboBox DocumentosComboBox;
        
        private System.Windows.Forms.Label NumeroLabel;
        
        private System.Windows.Forms.Label AnoLabel;
        
        private System.Windows.Forms.BindingSource DocumentoListaSource;
        
        private System.Windows.Forms.Label NumeracaoLabel;
        
        protected System.Windows.Forms.ComboBox NumeracaoComboBox;
        
        private RegexMaskedTextBox NumeroTextBox;
        
        private RegexMaskedTextBox AnoTextBox;
        
        private System.Windows.Forms.BindingSource NumeracaoListaSource;
        
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LabelsPanel = new System.Windows.Forms.Panel();
            this.NumeracaoLabel = new System.Windows.Forms.Label();
            this.AnoLabel = new System.Windows.Forms.Label();
            this.NumeroLabel = new System.Windows.Forms.Label();
            this.DocumentoLabel = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.DocumentosComboBox = new System.Windows.Forms.ComboBox();
            this.DocumentoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumeracaoComboBox = new System.Windows.Forms.ComboBox();
            this.NumeroTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.AnoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeracaoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.LabelsPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoListaSource)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelsPanel
            // 
            this.LabelsPanel.AutoSize = true;
            this.LabelsPanel.Controls.Add(this.NumeracaoLabel);
            this.LabelsPanel.Controls.Add(this.AnoLabel);
            this.LabelsPanel.Controls.Add(this.NumeroLabel);
            this.LabelsPanel.Controls.Add(this.DocumentoLabel);
            this.LabelsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelsPanel.Location = new System.Drawing.Point(0, 0);
            this.LabelsPanel.Name = "LabelsPanel";
            this.LabelsPanel.Size = new System.Drawing.Size(524, 14);
            this.LabelsPanel.TabIndex = 0;
            // 
            // NumeracaoLabel
            // 
            this.NumeracaoLabel.AutoSize = true;
            this.NumeracaoLabel.Location = new System.Drawing.Point(294, 1);
            this.NumeracaoLabel.Name = "NumeracaoLabel";
            this.NumeracaoLabel.Size = new System.Drawing.Size(62, 13);
            this.NumeracaoLabel.TabIndex = 3;
            this.NumeracaoLabel.Text = "Numeração";
            // 
            // AnoLabel
            // 
            this.AnoLabel.AutoSize = true;
            this.AnoLabel.Location = new System.Drawing.Point(436, 1);
            this.AnoLabel.Name = "AnoLabel";
            this.AnoLabel.Size = new System.Drawing.Size(26, 13);
            this.AnoLabel.TabIndex = 2;
            this.AnoLabel.Text = "Ano";
            this.AnoLabel.Visible = false;
            // 
            // NumeroLabel
            // 
            this.NumeroLabel.AutoSize = true;
            this.NumeroLabel.Location = new System.Drawing.Point(384, 1);
            this.NumeroLabel.Name = "NumeroLabel";
            this.NumeroLabel.Size = new System.Drawing.Size(44, 13);
            this.NumeroLabel.TabIndex = 1;
            this.NumeroLabel.Text = "Número";
            // 
            // DocumentoLabel
            // 
            this.DocumentoLabel.AutoSize = true;
            this.DocumentoLabel.Location = new System.Drawing.Point(3, 1);
            this.DocumentoLabel.Name = "DocumentoLabel";
            this.DocumentoLabel.Size = new System.Drawing.Size(62, 13);
            this.DocumentoLabel.TabIndex = 0;
            this.DocumentoLabel.Text = "Documento";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.DocumentosComboBox);
            this.flowLayoutPanel1.Controls.Add(this.NumeracaoComboBox);
            this.flowLayoutPanel1.Controls.Add(this.NumeroTextBox);
            this.flowLayoutPanel1.Controls.Add(this.AnoTextBox);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 14);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(524, 27);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // DocumentosComboBox
            // 
            this.DocumentosComboBox.AccessibleDescription = "Documento";
            this.DocumentosComboBox.AccessibleName = "Documento";
            this.DocumentosComboBox.DataSource = this.DocumentoListaSource;
            this.DocumentosComboBox.DisplayMember = "Texto";
            this.DocumentosComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentosComboBox.DropDownWidth = 288;
            this.DocumentosComboBox.FormattingEnabled = true;
            this.DocumentosComboBox.Location = new System.Drawing.Point(3, 3);
            this.DocumentosComboBox.Name = "DocumentosComboBox";
            this.DocumentosComboBox.Size = new System.Drawing.Size(288, 21);
            this.DocumentosComboBox.TabIndex = 0;
            this.DocumentosComboBox.ValueMember = "Indice";
            // 
            // DocumentoListaSource
            // 
            this.DocumentoListaSource.AllowNew = false;
            this.DocumentoListaSource.DataSource = typeof(Dados.Models.Vinculo);
            this.DocumentoListaSource.PositionChanged += new System.EventHandler(this.DocumentoListaSourceChanged);
            // 
            // NumeracaoComboBox
            // 
            this.NumeracaoComboBox.DataSource = this.NumeracaoListaSource;
            this.NumeracaoComboBox.DisplayMember = "Descricao";
            this.NumeracaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NumeracaoComboBox.FormattingEnabled = true;
            this.NumeracaoComboBox.Location = new System.Drawing.Point(297, 3);
            this.NumeracaoComboBox.Name = "NumeracaoComboBox";
            this.NumeracaoComboBox.Size = new System.Drawing.Size(84, 21);
            this.NumeracaoComboBox.TabIndex = 3;
            this.NumeracaoComboBox.ValueMember = "Tipo";
            // 
            // NumeroTextBox
            // 
            this.NumeroTextBox.AccessibleDescription = "Número";
            this.NumeroTextBox.AccessibleName = "Número";
            this.NumeroTextBox.BaseText = "";
            this.NumeroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroTextBox.Location = new System.Drawing.Point(387, 3);
            this.NumeroTextBox.MaxLength = 8;
            this.NumeroTextBox.Name = "NumeroTextBox";
            this.NumeroTextBox.RegexPattern = "^\\d+[a-zA-Z]?$";
            this.NumeroTextBox.Required = false;
            this.NumeroTextBox.Size = new System.Drawing.Size(46, 20);
            this.NumeroTextBox.TabIndex = 4;
            // 
            // AnoTextBox
            // 
            this.AnoTextBox.AccessibleDescription = "Ano";
            this.AnoTextBox.AccessibleName = "Ano";
            this.AnoTextBox.BaseText = "";
            this.AnoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoTextBox.Location = new System.Drawing.Point(439, 3);
            this.AnoTextBox.MaxLength = 8;
            this.AnoTextBox.Name = "AnoTextBox";
            this.AnoTextBox.RegexPattern = "^\\d+$";
            this.AnoTextBox.Required = false;
            this.AnoTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoTextBox.TabIndex = 5;
            this.AnoTextBox.Visible = false;
            // 
            // NumeracaoListaSource
            // 
            this.NumeracaoListaSource.AllowNew = false;
            this.NumeracaoListaSource.DataSource = typeof(Dados.TipoPesquisaNumeracaoDescricao);
            // 
            // VincularDocumentosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.LabelsPanel);
            this.FixedSize = true;
            this.Name = "VincularDocumentosView";
            this.Size = new System.Drawing.Size(524, 41);
            this.LabelsPanel.ResumeLayout(false);
            this.LabelsPanel.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoListaSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
