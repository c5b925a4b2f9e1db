namespace Cydebex.Siscam.Desktop.Views
{
    partial class VincularGerarDocumentosView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DocumentoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DocumentoPanel = new System.Windows.Forms.Panel();
            this.AnoLabel = new System.Windows.Forms.Label();
            this.NumeroLabel = new System.Windows.Forms.Label();
            this.ListarTodosCheckBox = new System.Windows.Forms.CheckBox();
            this.DocumentoLabel = new System.Windows.Forms.Label();
            this.DocumentoFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.DocumentoComboBox = new System.Windows.Forms.ComboBox();
            this.NumeroTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.AnoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.LocalizarButton = new System.Windows.Forms.Button();
            this.LinkPanel = new System.Windows.Forms.Panel();
            this.DocumentoLinkLabel = new System.Windows.Forms.Label();
            this.DocumentoLink = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).BeginInit();
            this.DocumentoPanel.SuspendLayout();
            this.DocumentoFlowPanel.SuspendLayout();
            this.LinkPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DocumentoListaSource
            // 
            this.DocumentoListaSource.AllowNew = false;
            this.DocumentoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.Vinculo);
            this.DocumentoListaSource.PositionChanged += new System.EventHandler(this.DocumentoListaSourceChanged);
            // 
            // DocumentoPanel
            // 
            this.DocumentoPanel.Controls.Add(this.AnoLabel);
            this.DocumentoPanel.Controls.Add(this.NumeroLabel);
            this.DocumentoPanel.Controls.Add(this.ListarTodosCheckBox);
            this.DocumentoPanel.Controls.Add(this.DocumentoLabel);
            this.DocumentoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DocumentoPanel.Location = new System.Drawing.Point(0, 0);
            this.DocumentoPanel.Name = "DocumentoPanel";
            this.DocumentoPanel.Size = new System.Drawing.Size(488, 24);
            this.DocumentoPanel.TabIndex = 0;
            // 
            // AnoLabel
            // 
            this.AnoLabel.AutoSize = true;
            this.AnoLabel.Location = new System.Drawing.Point(354, 4);
            this.AnoLabel.Name = "AnoLabel";
            this.AnoLabel.Size = new System.Drawing.Size(26, 13);
            this.AnoLabel.TabIndex = 3;
            this.AnoLabel.Text = "Ano";
            this.AnoLabel.Visible = false;
            // 
            // NumeroLabel
            // 
            this.NumeroLabel.AutoSize = true;
            this.NumeroLabel.Location = new System.Drawing.Point(302, 4);
            this.NumeroLabel.Name = "NumeroLabel";
            this.NumeroLabel.Size = new System.Drawing.Size(44, 13);
            this.NumeroLabel.TabIndex = 2;
            this.NumeroLabel.Text = "Número";
            this.NumeroLabel.Visible = false;
            // 
            // ListarTodosCheckBox
            // 
            this.ListarTodosCheckBox.AutoSize = true;
            this.ListarTodosCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ListarTodosCheckBox.Location = new System.Drawing.Point(219, 4);
            this.ListarTodosCheckBox.Name = "ListarTodosCheckBox";
            this.ListarTodosCheckBox.Size = new System.Drawing.Size(80, 17);
            this.ListarTodosCheckBox.TabIndex = 1;
            this.ListarTodosCheckBox.Text = "Listar todos";
            this.ListarTodosCheckBox.UseVisualStyleBackColor = true;
            this.ListarTodosCheckBox.CheckedChanged += new System.EventHandler(this.ListarTodosCheckBoxChanged);
            // 
            // DocumentoLabel
            // 
            this.DocumentoLabel.Location = new System.Drawing.Point(0, 4);
            this.DocumentoLabel.Name = "DocumentoLabel";
            this.DocumentoLabel.Size = new System.Drawing.Size(62, 17);
            this.DocumentoLabel.TabIndex = 0;
            this.DocumentoLabel.Text = "Documento";
            // 
            // DocumentoFlowPanel
            // 
            this.DocumentoFlowPanel.AutoSize = true;
            this.DocumentoFlowPanel.Controls.Add(this.DocumentoComboBox);
            this.DocumentoFlowPanel.Controls.Add(this.NumeroTextBox);
            this.DocumentoFlowPanel.Controls.Add(this.AnoTextBox);
            this.DocumentoFlowPanel.Controls.Add(this.LocalizarButton);
            this.DocumentoFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DocumentoFlowPanel.Location = new System.Drawing.Point(0, 24);
            this.DocumentoFlowPanel.MinimumSize = new System.Drawing.Size(0, 60);
            this.DocumentoFlowPanel.Name = "DocumentoFlowPanel";
            this.DocumentoFlowPanel.Size = new System.Drawing.Size(488, 60);
            this.DocumentoFlowPanel.TabIndex = 1;
            // 
            // DocumentoComboBox
            // 
            this.DocumentoComboBox.DataSource = this.DocumentoListaSource;
            this.DocumentoComboBox.DisplayMember = "Texto";
            this.DocumentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentoComboBox.DropDownWidth = 296;
            this.DocumentoComboBox.FormattingEnabled = true;
            this.DocumentoComboBox.Location = new System.Drawing.Point(3, 3);
            this.DocumentoComboBox.Name = "DocumentoComboBox";
            this.DocumentoComboBox.Size = new System.Drawing.Size(296, 21);
            this.DocumentoComboBox.TabIndex = 0;
            this.DocumentoComboBox.ValueMember = "Indice";
            this.DocumentoComboBox.DropDown += new System.EventHandler(this.DocumentoComboBoxDropDown);
            this.DocumentoComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DocumentoComboBox_KeyDown);
            // 
            // NumeroTextBox
            // 
            this.NumeroTextBox.AccessibleName = "Número";
            this.NumeroTextBox.BaseText = "";
            this.NumeroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroTextBox.Location = new System.Drawing.Point(305, 3);
            this.NumeroTextBox.MaxLength = 8;
            this.NumeroTextBox.Name = "NumeroTextBox";
            this.NumeroTextBox.RegexPattern = "^\\d+[aA]{0,1}$";
            this.NumeroTextBox.Required = false;
            this.NumeroTextBox.Size = new System.Drawing.Size(46, 20);
            this.NumeroTextBox.TabIndex = 1;
            this.NumeroTextBox.Visible = false;
            // 
            // AnoTextBox
            // 
            this.AnoTextBox.AccessibleName = "Ano";
            this.AnoTextBox.BaseText = "";
            this.AnoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoTextBox.Location = new System.Drawing.Point(357, 3);
            this.AnoTextBox.MaxLength = 8;
            this.AnoTextBox.Name = "AnoTextBox";
            this.AnoTextBox.RegexPattern = "^\\d+$";
            this.AnoTextBox.Required = false;
            this.AnoTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoTextBox.TabIndex = 2;
            this.AnoTextBox.Visible = false;
            // 
            // LocalizarButton
            // 
            this.DocumentoFlowPanel.SetFlowBreak(this.LocalizarButton, true);
            this.LocalizarButton.Location = new System.Drawing.Point(409, 3);
            this.LocalizarButton.Name = "LocalizarButton";
            this.LocalizarButton.Size = new System.Drawing.Size(75, 23);
            this.LocalizarButton.TabIndex = 3;
            this.LocalizarButton.Text = "&Localizar";
            this.LocalizarButton.UseVisualStyleBackColor = true;
            this.LocalizarButton.Visible = false;
            // 
            // LinkPanel
            // 
            this.LinkPanel.AutoSize = true;
            this.LinkPanel.Controls.Add(this.DocumentoLinkLabel);
            this.LinkPanel.Controls.Add(this.DocumentoLink);
            this.LinkPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LinkPanel.Location = new System.Drawing.Point(0, 84);
            this.LinkPanel.Name = "LinkPanel";
            this.LinkPanel.Size = new System.Drawing.Size(488, 35);
            this.LinkPanel.TabIndex = 2;
            this.LinkPanel.Visible = false;
            // 
            // DocumentoLinkLabel
            // 
            this.DocumentoLinkLabel.AutoSize = true;
            this.DocumentoLinkLabel.Location = new System.Drawing.Point(3, 3);
            this.DocumentoLinkLabel.Name = "DocumentoLinkLabel";
            this.DocumentoLinkLabel.Size = new System.Drawing.Size(62, 13);
            this.DocumentoLinkLabel.TabIndex = 0;
            this.DocumentoLinkLabel.Text = "Documento";
            // 
            // DocumentoLink
            // 
            this.DocumentoLink.AutoSize = true;
            this.DocumentoLink.Location = new System.Drawing.Point(31, 19);
            this.DocumentoLink.Margin = new System.Windows.Forms.Padding(3);
            this.DocumentoLink.Name = "DocumentoLink";
            this.DocumentoLink.Size = new System.Drawing.Size(62, 13);
            this.DocumentoLink.TabIndex = 1;
            this.DocumentoLink.TabStop = true;
            this.DocumentoLink.Text = "Documento";
            this.DocumentoLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DocumentoLinkClicked);
            // 
            // VincularGerarDocumentosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.LinkPanel);
            this.Controls.Add(this.DocumentoFlowPanel);
            this.Controls.Add(this.DocumentoPanel);
            this.MinimumSize = new System.Drawing.Size(488, 0);
            this.Name = "VincularGerarDocumentosView";
            this.Size = new System.Drawing.Size(488, 119);
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).EndInit();
            this.DocumentoPanel.ResumeLayout(false);
            this.DocumentoPanel.PerformLayout();
            this.DocumentoFlowPanel.ResumeLayout(false);
            this.DocumentoFlowPanel.PerformLayout();
            this.LinkPanel.ResumeLayout(false);
            this.LinkPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource DocumentoListaSource;
        private System.Windows.Forms.Panel DocumentoPanel;
        private System.Windows.Forms.FlowLayoutPanel DocumentoFlowPanel;
        private System.Windows.Forms.ComboBox DocumentoComboBox;
        private System.Windows.Forms.Label DocumentoLabel;
        private System.Windows.Forms.CheckBox ListarTodosCheckBox;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox NumeroTextBox;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox AnoTextBox;
        private System.Windows.Forms.Label NumeroLabel;
        private System.Windows.Forms.Label AnoLabel;
        private System.Windows.Forms.Button LocalizarButton;
        private System.Windows.Forms.Panel LinkPanel;
        private System.Windows.Forms.Label DocumentoLinkLabel;
        private System.Windows.Forms.LinkLabel DocumentoLink;
    }
}
