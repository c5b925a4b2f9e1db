namespace Cydebex.Siscam.Desktop.Views.Autores
{
    partial class LoteView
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
            this.PublicarComboBox = new System.Windows.Forms.ComboBox();
            this.PublicarLabel = new System.Windows.Forms.Label();
            this.TipoPanel = new System.Windows.Forms.Panel();
            this.AtivarPanel = new System.Windows.Forms.Panel();
            this.AtivarLabel = new System.Windows.Forms.Label();
            this.AtivarComboBox = new System.Windows.Forms.ComboBox();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.AplicarButton = new System.Windows.Forms.Button();
            this.TipoPanel.SuspendLayout();
            this.AtivarPanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.SuspendLayout();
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
            this.PublicarComboBox.MaximumSize = new System.Drawing.Size(261, 0);
            this.PublicarComboBox.Name = "PublicarComboBox";
            this.PublicarComboBox.Size = new System.Drawing.Size(183, 21);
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
            // TipoPanel
            // 
            this.TipoPanel.AutoSize = true;
            this.TipoPanel.Controls.Add(this.PublicarLabel);
            this.TipoPanel.Controls.Add(this.PublicarComboBox);
            this.TipoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TipoPanel.Location = new System.Drawing.Point(0, 0);
            this.TipoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TipoPanel.Name = "TipoPanel";
            this.TipoPanel.Size = new System.Drawing.Size(270, 42);
            this.TipoPanel.TabIndex = 0;
            // 
            // AtivarPanel
            // 
            this.AtivarPanel.AutoSize = true;
            this.AtivarPanel.Controls.Add(this.AtivarLabel);
            this.AtivarPanel.Controls.Add(this.AtivarComboBox);
            this.AtivarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AtivarPanel.Location = new System.Drawing.Point(0, 42);
            this.AtivarPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AtivarPanel.Name = "AtivarPanel";
            this.AtivarPanel.Size = new System.Drawing.Size(270, 42);
            this.AtivarPanel.TabIndex = 7;
            // 
            // AtivarLabel
            // 
            this.AtivarLabel.AutoSize = true;
            this.AtivarLabel.Location = new System.Drawing.Point(3, 2);
            this.AtivarLabel.Name = "AtivarLabel";
            this.AtivarLabel.Size = new System.Drawing.Size(34, 13);
            this.AtivarLabel.TabIndex = 0;
            this.AtivarLabel.Text = "Ativar";
            // 
            // AtivarComboBox
            // 
            this.AtivarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AtivarComboBox.FormattingEnabled = true;
            this.AtivarComboBox.Items.AddRange(new object[] {
            "Manter valores",
            "Ativar",
            "Desativar"});
            this.AtivarComboBox.Location = new System.Drawing.Point(6, 18);
            this.AtivarComboBox.MaximumSize = new System.Drawing.Size(261, 0);
            this.AtivarComboBox.Name = "AtivarComboBox";
            this.AtivarComboBox.Size = new System.Drawing.Size(183, 21);
            this.AtivarComboBox.TabIndex = 1;
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.AplicarButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 84);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(270, 29);
            this.BotoesPanel.TabIndex = 8;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CancelarButton.Location = new System.Drawing.Point(60, 3);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // AplicarButton
            // 
            this.AplicarButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AplicarButton.Location = new System.Drawing.Point(141, 3);
            this.AplicarButton.Name = "AplicarButton";
            this.AplicarButton.Size = new System.Drawing.Size(75, 23);
            this.AplicarButton.TabIndex = 0;
            this.AplicarButton.Text = "&Aplicar";
            this.AplicarButton.UseVisualStyleBackColor = true;
            // 
            // LoteView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.AtivarPanel);
            this.Controls.Add(this.TipoPanel);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(270, 0);
            this.Name = "LoteView";
            this.Size = new System.Drawing.Size(270, 113);
            this.Load += new System.EventHandler(this.LoteControlLoad);
            this.TipoPanel.ResumeLayout(false);
            this.TipoPanel.PerformLayout();
            this.AtivarPanel.ResumeLayout(false);
            this.AtivarPanel.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox PublicarComboBox;
        private System.Windows.Forms.Label PublicarLabel;
        private System.Windows.Forms.Panel TipoPanel;
        private System.Windows.Forms.Panel AtivarPanel;
        private System.Windows.Forms.Label AtivarLabel;
        private System.Windows.Forms.ComboBox AtivarComboBox;
        private System.Windows.Forms.Panel BotoesPanel;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Button AplicarButton;
    }
}
