using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Views
{
    partial class VinculoDocumentoCaixaView
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar quaisquer recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing
                && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método usando o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.VincularFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.NumeroPanel = new System.Windows.Forms.Panel();
            this.NumeroTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroLabel = new System.Windows.Forms.Label();
            this.AnoPanel = new System.Windows.Forms.Panel();
            this.AnoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.AnoLabel = new System.Windows.Forms.Label();
            this.TipoPanel = new System.Windows.Forms.Panel();
            this.TipoLabel = new System.Windows.Forms.Label();
            this.TipoComboBox = new System.Windows.Forms.ComboBox();
            this.TipoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.BotaoPanel = new System.Windows.Forms.Panel();
            this.VincularSplitButton = new Cydebex.Siscam.Desktop.Controls.SplitButton();
            this.VincularContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.GerarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VincularFlowPanel.SuspendLayout();
            this.NumeroPanel.SuspendLayout();
            this.AnoPanel.SuspendLayout();
            this.TipoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoListaSource)).BeginInit();
            this.BotaoPanel.SuspendLayout();
            this.VincularContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // VincularFlowPanel
            // 
            this.VincularFlowPanel.AutoSize = true;
            this.VincularFlowPanel.Controls.Add(this.NumeroPanel);
            this.VincularFlowPanel.Controls.Add(this.AnoPanel);
            this.VincularFlowPanel.Controls.Add(this.TipoPanel);
            this.VincularFlowPanel.Controls.Add(this.BotaoPanel);
            this.VincularFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.VincularFlowPanel.Name = "VincularFlowPanel";
            this.VincularFlowPanel.Size = new System.Drawing.Size(362, 42);
            this.VincularFlowPanel.TabIndex = 0;
            this.VincularFlowPanel.WrapContents = false;
            // 
            // NumeroPanel
            // 
            this.NumeroPanel.AutoSize = true;
            this.NumeroPanel.Controls.Add(this.NumeroTextBox);
            this.NumeroPanel.Controls.Add(this.NumeroLabel);
            this.NumeroPanel.Location = new System.Drawing.Point(0, 0);
            this.NumeroPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeroPanel.Name = "NumeroPanel";
            this.NumeroPanel.Size = new System.Drawing.Size(55, 41);
            this.NumeroPanel.TabIndex = 0;
            // 
            // NumeroTextBox
            // 
            this.NumeroTextBox.AccessibleName = "Número";
            this.NumeroTextBox.BaseText = "";
            this.NumeroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroTextBox.Location = new System.Drawing.Point(6, 18);
            this.NumeroTextBox.MaxLength = 8;
            this.NumeroTextBox.Name = "NumeroTextBox";
            this.NumeroTextBox.RegexPattern = "^\\d+[aA]{0,1}$";
            this.NumeroTextBox.Required = true;
            this.NumeroTextBox.Size = new System.Drawing.Size(46, 20);
            this.NumeroTextBox.TabIndex = 1;
            // 
            // NumeroLabel
            // 
            this.NumeroLabel.AutoSize = true;
            this.NumeroLabel.Location = new System.Drawing.Point(3, 2);
            this.NumeroLabel.Name = "NumeroLabel";
            this.NumeroLabel.Size = new System.Drawing.Size(44, 13);
            this.NumeroLabel.TabIndex = 0;
            this.NumeroLabel.Text = "Número";
            // 
            // AnoPanel
            // 
            this.AnoPanel.AutoSize = true;
            this.AnoPanel.Controls.Add(this.AnoTextBox);
            this.AnoPanel.Controls.Add(this.AnoLabel);
            this.AnoPanel.Location = new System.Drawing.Point(55, 0);
            this.AnoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AnoPanel.Name = "AnoPanel";
            this.AnoPanel.Size = new System.Drawing.Size(57, 41);
            this.AnoPanel.TabIndex = 1;
            // 
            // AnoTextBox
            // 
            this.AnoTextBox.AccessibleName = "Ano";
            this.AnoTextBox.BaseText = "";
            this.AnoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoTextBox.Location = new System.Drawing.Point(8, 18);
            this.AnoTextBox.MaxLength = 8;
            this.AnoTextBox.Name = "AnoTextBox";
            this.AnoTextBox.RegexPattern = "^\\d+$";
            this.AnoTextBox.Required = true;
            this.AnoTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoTextBox.TabIndex = 1;
            // 
            // AnoLabel
            // 
            this.AnoLabel.AutoSize = true;
            this.AnoLabel.Location = new System.Drawing.Point(5, 2);
            this.AnoLabel.Name = "AnoLabel";
            this.AnoLabel.Size = new System.Drawing.Size(26, 13);
            this.AnoLabel.TabIndex = 0;
            this.AnoLabel.Text = "Ano";
            // 
            // TipoPanel
            // 
            this.TipoPanel.AutoSize = true;
            this.TipoPanel.Controls.Add(this.TipoLabel);
            this.TipoPanel.Controls.Add(this.TipoComboBox);
            this.TipoPanel.Location = new System.Drawing.Point(112, 0);
            this.TipoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TipoPanel.Name = "TipoPanel";
            this.TipoPanel.Size = new System.Drawing.Size(147, 42);
            this.TipoPanel.TabIndex = 2;
            this.TipoPanel.Visible = false;
            // 
            // TipoLabel
            // 
            this.TipoLabel.AutoSize = true;
            this.TipoLabel.Location = new System.Drawing.Point(3, 2);
            this.TipoLabel.Name = "TipoLabel";
            this.TipoLabel.Size = new System.Drawing.Size(28, 13);
            this.TipoLabel.TabIndex = 0;
            this.TipoLabel.Text = "Tipo";
            // 
            // TipoComboBox
            // 
            this.TipoComboBox.AccessibleName = "Tipo";
            this.TipoComboBox.DataSource = this.TipoListaSource;
            this.TipoComboBox.DisplayMember = "Descricao";
            this.TipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoComboBox.FormattingEnabled = true;
            this.TipoComboBox.Location = new System.Drawing.Point(6, 18);
            this.TipoComboBox.Name = "TipoComboBox";
            this.TipoComboBox.Size = new System.Drawing.Size(138, 21);
            this.TipoComboBox.TabIndex = 1;
            this.TipoComboBox.ValueMember = "Id";
            // 
            // TipoListaSource
            // 
            this.TipoListaSource.AllowNew = false;
            this.TipoListaSource.DataSource = typeof(TipoModel);
            // 
            // BotaoPanel
            // 
            this.BotaoPanel.AutoSize = true;
            this.BotaoPanel.Controls.Add(this.VincularSplitButton);
            this.BotaoPanel.Location = new System.Drawing.Point(259, 0);
            this.BotaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotaoPanel.Name = "BotaoPanel";
            this.BotaoPanel.Size = new System.Drawing.Size(103, 42);
            this.BotaoPanel.TabIndex = 3;
            // 
            // VincularSplitButton
            // 
            this.VincularSplitButton.AutoSize = true;
            this.VincularSplitButton.ContextMenuStrip = this.VincularContextMenuStrip;
            this.VincularSplitButton.Location = new System.Drawing.Point(3, 16);
            this.VincularSplitButton.Name = "VincularSplitButton";
            this.VincularSplitButton.Size = new System.Drawing.Size(97, 23);
            this.VincularSplitButton.TabIndex = 0;
            this.VincularSplitButton.Text = "&Vincular";
            this.VincularSplitButton.UseVisualStyleBackColor = true;
            // 
            // VincularContextMenuStrip
            // 
            this.VincularContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GerarMenuItem});
            this.VincularContextMenuStrip.Name = "contextMenuStrip1";
            this.VincularContextMenuStrip.Size = new System.Drawing.Size(103, 26);
            // 
            // GerarMenuItem
            // 
            this.GerarMenuItem.Name = "GerarMenuItem";
            this.GerarMenuItem.Size = new System.Drawing.Size(102, 22);
            this.GerarMenuItem.Text = "&Gerar";
            this.GerarMenuItem.Click += new System.EventHandler(this.GerarMenuItemClick);
            // 
            // VinculoDocumentoCaixaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.VincularFlowPanel);
            this.FixedSize = true;
            this.Name = "VinculoDocumentoCaixaView";
            this.Size = new System.Drawing.Size(365, 45);
            this.Load += new System.EventHandler(this.VinculoDocumentoCaixaViewLoad);
            this.VincularFlowPanel.ResumeLayout(false);
            this.VincularFlowPanel.PerformLayout();
            this.NumeroPanel.ResumeLayout(false);
            this.NumeroPanel.PerformLayout();
            this.AnoPanel.ResumeLayout(false);
            this.AnoPanel.PerformLayout();
            this.TipoPanel.ResumeLayout(false);
            this.TipoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoListaSource)).EndInit();
            this.BotaoPanel.ResumeLayout(false);
            this.BotaoPanel.PerformLayout();
            this.VincularContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel VincularFlowPanel;
        private System.Windows.Forms.Panel NumeroPanel;
        private RegexMaskedTextBox NumeroTextBox;
        private System.Windows.Forms.Label NumeroLabel;
        private System.Windows.Forms.Panel AnoPanel;
        private RegexMaskedTextBox AnoTextBox;
        private System.Windows.Forms.Label AnoLabel;
        private System.Windows.Forms.Panel BotaoPanel;
        private System.Windows.Forms.ContextMenuStrip VincularContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem GerarMenuItem;
        private System.Windows.Forms.BindingSource TipoListaSource;
        private SplitButton VincularSplitButton;
        private System.Windows.Forms.Panel TipoPanel;
        private System.Windows.Forms.Label TipoLabel;
        private System.Windows.Forms.ComboBox TipoComboBox;
    }
}
