using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Properties;

namespace Cydebex.Siscam.Desktop.Views.Autores.Bancadas
{
    partial class CadastrarView
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.ToolStripSeparator AcoesSeparador1ToolItem;
        private System.Windows.Forms.ToolStripSeparator AcoesSeparador2ToolItem;
        private System.Windows.Forms.FlowLayoutPanel DocumentoFlowPanel;
        private System.Windows.Forms.Panel NomePanel;
        private TextBoxEx NomeTextBox;
        private System.Windows.Forms.Label DocumentoLabel;
        private System.Windows.Forms.Panel DataCriacaoPanel;
        private System.Windows.Forms.Label DataCriacaoLabel;
        private System.Windows.Forms.Panel DataEncerramentoPanel;
        private System.Windows.Forms.Label DataEncerramentoLabel;
        private System.Windows.Forms.Panel ObservacoesFilhoPanel;
        private System.Windows.Forms.Label ObservacoesLabel;
        private MemoTextBox ObservacoesTextBox;
        private System.Windows.Forms.TabControl VinculosTabControl;
        private System.Windows.Forms.TabPage MembrosTabPage;
        private System.Windows.Forms.Panel BotoesPanel;
        private System.Windows.Forms.CheckBox AtivoCheckBox;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Button OkButton;
        private DateTextBox DataCriacaoTextBox;
        private DateTextBox DataEncerramentoTextBox;
        private System.Windows.Forms.CheckBox PublicarCheckBox;
        private MembrosComposicaoView MembrosComposicao;
        private System.Windows.Forms.ToolStripSplitButton AcoesFichaToolSplitButton;
        private System.Windows.Forms.ToolStripMenuItem documentosToolStripMenuItem;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.MembrosComposicao = new Cydebex.Siscam.Desktop.Views.MembrosComposicaoView(this.ServiceLocator);
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesFichaToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.documentosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesSeparador2ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.DocumentoFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.NomePanel = new System.Windows.Forms.Panel();
            this.NomeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.DocumentoLabel = new System.Windows.Forms.Label();
            this.DataCriacaoPanel = new System.Windows.Forms.Panel();
            this.DataCriacaoTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DataCriacaoLabel = new System.Windows.Forms.Label();
            this.DataEncerramentoPanel = new System.Windows.Forms.Panel();
            this.DataEncerramentoTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DataEncerramentoLabel = new System.Windows.Forms.Label();
            this.ObservacoesFilhoPanel = new System.Windows.Forms.Panel();
            this.ObservacoesLabel = new System.Windows.Forms.Label();
            this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.MemoTextBox();
            this.VinculosTabControl = new System.Windows.Forms.TabControl();
            this.MembrosTabPage = new System.Windows.Forms.TabPage();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.PublicarCheckBox = new System.Windows.Forms.CheckBox();
            this.AtivoCheckBox = new System.Windows.Forms.CheckBox();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.AcoesTool.SuspendLayout();
            this.DocumentoFlowPanel.SuspendLayout();
            this.NomePanel.SuspendLayout();
            this.DataCriacaoPanel.SuspendLayout();
            this.DataEncerramentoPanel.SuspendLayout();
            this.ObservacoesFilhoPanel.SuspendLayout();
            this.VinculosTabControl.SuspendLayout();
            this.MembrosTabPage.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MembrosComposicao
            // 
            this.MembrosComposicao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MembrosComposicao.FixedSize = false;
            this.MembrosComposicao.Location = new System.Drawing.Point(3, 3);
            this.MembrosComposicao.Name = "MembrosComposicao";
            this.MembrosComposicao.Size = new System.Drawing.Size(794, 186);
            this.MembrosComposicao.TabIndex = 0;
            this.MembrosComposicao.Usuario = null;
            // 
            // AcoesTool
            // 
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesExcluirToolButton,
            this.AcoesSeparador1ToolItem,
            this.AcoesFichaToolSplitButton,
            this.AcoesSeparador2ToolItem});
            this.AcoesTool.Location = new System.Drawing.Point(0, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(808, 39);
            this.AcoesTool.TabIndex = 3;
            this.AcoesTool.TabStop = true;
            this.AcoesTool.Visible = false;
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(36, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AcoesSeparador1ToolItem
            // 
            this.AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
            this.AcoesSeparador1ToolItem.Size = new System.Drawing.Size(6, 39);
            // 
            // AcoesFichaToolSplitButton
            // 
            this.AcoesFichaToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesFichaToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.documentosToolStripMenuItem});
            this.AcoesFichaToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
            this.AcoesFichaToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesFichaToolSplitButton.Name = "AcoesFichaToolSplitButton";
            this.AcoesFichaToolSplitButton.Size = new System.Drawing.Size(48, 36);
            this.AcoesFichaToolSplitButton.Text = "Ficha";
            this.AcoesFichaToolSplitButton.ButtonClick += new System.EventHandler(this.AcoesFichaToolButtonClick);
            // 
            // documentosToolStripMenuItem
            // 
            this.documentosToolStripMenuItem.Name = "documentosToolStripMenuItem";
            this.documentosToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.documentosToolStripMenuItem.Text = "&Documentos";
            this.documentosToolStripMenuItem.Click += new System.EventHandler(this.AcoesDocumentosToolMenuItemClick);
            // 
            // AcoesSeparador2ToolItem
            // 
            this.AcoesSeparador2ToolItem.Name = "AcoesSeparador2ToolItem";
            this.AcoesSeparador2ToolItem.Size = new System.Drawing.Size(6, 39);
            // 
            // DocumentoFlowPanel
            // 
            this.DocumentoFlowPanel.AutoSize = true;
            this.DocumentoFlowPanel.Controls.Add(this.NomePanel);
            this.DocumentoFlowPanel.Controls.Add(this.DataCriacaoPanel);
            this.DocumentoFlowPanel.Controls.Add(this.DataEncerramentoPanel);
            this.DocumentoFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DocumentoFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.DocumentoFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DocumentoFlowPanel.Name = "DocumentoFlowPanel";
            this.DocumentoFlowPanel.Size = new System.Drawing.Size(808, 41);
            this.DocumentoFlowPanel.TabIndex = 4;
            // 
            // NomePanel
            // 
            this.NomePanel.AutoSize = true;
            this.NomePanel.Controls.Add(this.NomeTextBox);
            this.NomePanel.Controls.Add(this.DocumentoLabel);
            this.NomePanel.Location = new System.Drawing.Point(0, 0);
            this.NomePanel.Margin = new System.Windows.Forms.Padding(0);
            this.NomePanel.Name = "NomePanel";
            this.NomePanel.Size = new System.Drawing.Size(302, 41);
            this.NomePanel.TabIndex = 0;
            // 
            // NomeTextBox
            // 
            this.NomeTextBox.AccessibleName = "Nome";
            this.NomeTextBox.BaseText = "";
            this.NomeTextBox.Location = new System.Drawing.Point(6, 18);
            this.NomeTextBox.MaxLength = 255;
            this.NomeTextBox.Name = "NomeTextBox";
            this.NomeTextBox.Required = true;
            this.NomeTextBox.Size = new System.Drawing.Size(293, 20);
            this.NomeTextBox.TabIndex = 2;
            // 
            // DocumentoLabel
            // 
            this.DocumentoLabel.AutoSize = true;
            this.DocumentoLabel.Location = new System.Drawing.Point(3, 2);
            this.DocumentoLabel.Name = "DocumentoLabel";
            this.DocumentoLabel.Size = new System.Drawing.Size(35, 13);
            this.DocumentoLabel.TabIndex = 0;
            this.DocumentoLabel.Text = "Nome";
            // 
            // DataCriacaoPanel
            // 
            this.DataCriacaoPanel.AutoSize = true;
            this.DataCriacaoPanel.Controls.Add(this.DataCriacaoTextBox);
            this.DataCriacaoPanel.Controls.Add(this.DataCriacaoLabel);
            this.DataCriacaoPanel.Location = new System.Drawing.Point(302, 0);
            this.DataCriacaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataCriacaoPanel.Name = "DataCriacaoPanel";
            this.DataCriacaoPanel.Size = new System.Drawing.Size(85, 41);
            this.DataCriacaoPanel.TabIndex = 3;
            // 
            // DataCriacaoTextBox
            // 
            this.DataCriacaoTextBox.AccessibleName = "Data de Criação";
            this.DataCriacaoTextBox.Location = new System.Drawing.Point(3, 18);
            this.DataCriacaoTextBox.Mask = "99/99/9999";
            this.DataCriacaoTextBox.Name = "DataCriacaoTextBox";
            this.DataCriacaoTextBox.Required = true;
            this.DataCriacaoTextBox.Size = new System.Drawing.Size(79, 20);
            this.DataCriacaoTextBox.TabIndex = 2;
            // 
            // DataCriacaoLabel
            // 
            this.DataCriacaoLabel.AutoSize = true;
            this.DataCriacaoLabel.Location = new System.Drawing.Point(3, 2);
            this.DataCriacaoLabel.Name = "DataCriacaoLabel";
            this.DataCriacaoLabel.Size = new System.Drawing.Size(68, 13);
            this.DataCriacaoLabel.TabIndex = 0;
            this.DataCriacaoLabel.Text = "Data criação";
            // 
            // DataEncerramentoPanel
            // 
            this.DataEncerramentoPanel.AutoSize = true;
            this.DataEncerramentoPanel.Controls.Add(this.DataEncerramentoTextBox);
            this.DataEncerramentoPanel.Controls.Add(this.DataEncerramentoLabel);
            this.DataEncerramentoPanel.Location = new System.Drawing.Point(387, 0);
            this.DataEncerramentoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataEncerramentoPanel.Name = "DataEncerramentoPanel";
            this.DataEncerramentoPanel.Size = new System.Drawing.Size(104, 41);
            this.DataEncerramentoPanel.TabIndex = 4;
            // 
            // DataEncerramentoTextBox
            // 
            this.DataEncerramentoTextBox.AccessibleName = "Data de Encerramento";
            this.DataEncerramentoTextBox.Location = new System.Drawing.Point(13, 18);
            this.DataEncerramentoTextBox.Mask = "99/99/9999";
            this.DataEncerramentoTextBox.Name = "DataEncerramentoTextBox";
            this.DataEncerramentoTextBox.Required = true;
            this.DataEncerramentoTextBox.Size = new System.Drawing.Size(79, 20);
            this.DataEncerramentoTextBox.TabIndex = 3;
            // 
            // DataEncerramentoLabel
            // 
            this.DataEncerramentoLabel.AutoSize = true;
            this.DataEncerramentoLabel.Location = new System.Drawing.Point(3, 2);
            this.DataEncerramentoLabel.Name = "DataEncerramentoLabel";
            this.DataEncerramentoLabel.Size = new System.Drawing.Size(98, 13);
            this.DataEncerramentoLabel.TabIndex = 0;
            this.DataEncerramentoLabel.Text = "Data encerramento";
            // 
            // ObservacoesFilhoPanel
            // 
            this.ObservacoesFilhoPanel.AutoSize = true;
            this.ObservacoesFilhoPanel.Controls.Add(this.ObservacoesLabel);
            this.ObservacoesFilhoPanel.Controls.Add(this.ObservacoesTextBox);
            this.ObservacoesFilhoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ObservacoesFilhoPanel.Location = new System.Drawing.Point(0, 41);
            this.ObservacoesFilhoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ObservacoesFilhoPanel.MinimumSize = new System.Drawing.Size(0, 100);
            this.ObservacoesFilhoPanel.Name = "ObservacoesFilhoPanel";
            this.ObservacoesFilhoPanel.Size = new System.Drawing.Size(808, 127);
            this.ObservacoesFilhoPanel.TabIndex = 5;
            // 
            // ObservacoesLabel
            // 
            this.ObservacoesLabel.AutoSize = true;
            this.ObservacoesLabel.Location = new System.Drawing.Point(3, 1);
            this.ObservacoesLabel.Name = "ObservacoesLabel";
            this.ObservacoesLabel.Size = new System.Drawing.Size(70, 13);
            this.ObservacoesLabel.TabIndex = 0;
            this.ObservacoesLabel.Text = "Observações";
            // 
            // ObservacoesTextBox
            // 
            this.ObservacoesTextBox.AcceptsReturn = true;
            this.ObservacoesTextBox.AccessibleDescription = "Observações";
            this.ObservacoesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ObservacoesTextBox.BaseText = "";
            this.ObservacoesTextBox.Location = new System.Drawing.Point(6, 17);
            this.ObservacoesTextBox.MaxLength = 2048;
            this.ObservacoesTextBox.Multiline = true;
            this.ObservacoesTextBox.Name = "ObservacoesTextBox";
            this.ObservacoesTextBox.Required = false;
            this.ObservacoesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ObservacoesTextBox.Size = new System.Drawing.Size(798, 105);
            this.ObservacoesTextBox.SpellCheckEnabled = true;
            this.ObservacoesTextBox.TabIndex = 1;
            // 
            // VinculosTabControl
            // 
            this.VinculosTabControl.Controls.Add(this.MembrosTabPage);
            this.VinculosTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.VinculosTabControl.Location = new System.Drawing.Point(0, 168);
            this.VinculosTabControl.Name = "VinculosTabControl";
            this.VinculosTabControl.SelectedIndex = 0;
            this.VinculosTabControl.Size = new System.Drawing.Size(808, 218);
            this.VinculosTabControl.TabIndex = 10;
            // 
            // MembrosTabPage
            // 
            this.MembrosTabPage.Controls.Add(this.MembrosComposicao);
            this.MembrosTabPage.Location = new System.Drawing.Point(4, 22);
            this.MembrosTabPage.Name = "MembrosTabPage";
            this.MembrosTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MembrosTabPage.Size = new System.Drawing.Size(800, 192);
            this.MembrosTabPage.TabIndex = 1;
            this.MembrosTabPage.Text = "Membros";
            this.MembrosTabPage.UseVisualStyleBackColor = true;
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.PublicarCheckBox);
            this.BotoesPanel.Controls.Add(this.AtivoCheckBox);
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.OkButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 386);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(808, 32);
            this.BotoesPanel.TabIndex = 11;
            // 
            // PublicarCheckBox
            // 
            this.PublicarCheckBox.AutoSize = true;
            this.PublicarCheckBox.Location = new System.Drawing.Point(7, 10);
            this.PublicarCheckBox.Name = "PublicarCheckBox";
            this.PublicarCheckBox.Size = new System.Drawing.Size(64, 17);
            this.PublicarCheckBox.TabIndex = 0;
            this.PublicarCheckBox.Text = "Publicar";
            this.PublicarCheckBox.UseVisualStyleBackColor = true;
            // 
            // AtivoCheckBox
            // 
            this.AtivoCheckBox.AutoSize = true;
            this.AtivoCheckBox.Checked = true;
            this.AtivoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AtivoCheckBox.Location = new System.Drawing.Point(77, 10);
            this.AtivoCheckBox.Name = "AtivoCheckBox";
            this.AtivoCheckBox.Size = new System.Drawing.Size(50, 17);
            this.AtivoCheckBox.TabIndex = 1;
            this.AtivoCheckBox.Text = "Ativo";
            this.AtivoCheckBox.UseVisualStyleBackColor = true;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(645, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 2;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(726, 6);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 3;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CadastrarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.VinculosTabControl);
            this.Controls.Add(this.ObservacoesFilhoPanel);
            this.Controls.Add(this.DocumentoFlowPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(808, 418);
            this.Name = "CadastrarView";
            this.Size = new System.Drawing.Size(808, 418);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.DocumentoFlowPanel.ResumeLayout(false);
            this.DocumentoFlowPanel.PerformLayout();
            this.NomePanel.ResumeLayout(false);
            this.NomePanel.PerformLayout();
            this.DataCriacaoPanel.ResumeLayout(false);
            this.DataCriacaoPanel.PerformLayout();
            this.DataEncerramentoPanel.ResumeLayout(false);
            this.DataEncerramentoPanel.PerformLayout();
            this.ObservacoesFilhoPanel.ResumeLayout(false);
            this.ObservacoesFilhoPanel.PerformLayout();
            this.VinculosTabControl.ResumeLayout(false);
            this.MembrosTabPage.ResumeLayout(false);
            this.BotoesPanel.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
