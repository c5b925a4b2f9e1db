namespace Cydebex.Siscam.Desktop.Views.ProtocoloInterno
{
    partial class CancelarView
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
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.ConfirmarButton = new System.Windows.Forms.Button();
            this.MotivoPanel = new System.Windows.Forms.Panel();
            this.MotivoTextBox = new Cydebex.Siscam.Desktop.Controls.MemoTextBox();
            this.MotivoLabel = new System.Windows.Forms.Label();
            this.BotoesPanel.SuspendLayout();
            this.MotivoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.ConfirmarButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 131);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(517, 32);
            this.BotoesPanel.TabIndex = 1;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(358, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // ConfirmarButton
            // 
            this.ConfirmarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ConfirmarButton.Location = new System.Drawing.Point(439, 6);
            this.ConfirmarButton.Name = "ConfirmarButton";
            this.ConfirmarButton.Size = new System.Drawing.Size(75, 23);
            this.ConfirmarButton.TabIndex = 0;
            this.ConfirmarButton.Text = "&Confirmar";
            this.ConfirmarButton.UseVisualStyleBackColor = true;
            this.ConfirmarButton.Click += new System.EventHandler(this.ConfirmarButtonClick);
            // 
            // MotivoPanel
            // 
            this.MotivoPanel.AutoSize = true;
            this.MotivoPanel.Controls.Add(this.MotivoTextBox);
            this.MotivoPanel.Controls.Add(this.MotivoLabel);
            this.MotivoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.MotivoPanel.Location = new System.Drawing.Point(0, 0);
            this.MotivoPanel.Name = "MotivoPanel";
            this.MotivoPanel.Size = new System.Drawing.Size(517, 131);
            this.MotivoPanel.TabIndex = 0;
            // 
            // MotivoTextBox
            // 
            this.MotivoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MotivoTextBox.Location = new System.Drawing.Point(6, 16);
            this.MotivoTextBox.MaxLength = 1024;
            this.MotivoTextBox.Multiline = true;
            this.MotivoTextBox.Name = "MotivoTextBox";
            this.MotivoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MotivoTextBox.Size = new System.Drawing.Size(508, 112);
            this.MotivoTextBox.TabIndex = 1;
            // 
            // MotivoLabel
            // 
            this.MotivoLabel.AutoSize = true;
            this.MotivoLabel.Location = new System.Drawing.Point(3, 0);
            this.MotivoLabel.Name = "MotivoLabel";
            this.MotivoLabel.Size = new System.Drawing.Size(39, 13);
            this.MotivoLabel.TabIndex = 0;
            this.MotivoLabel.Text = "Motivo";
            // 
            // CancelarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.MotivoPanel);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(517, 0);
            this.Name = "CancelarView";
            this.Size = new System.Drawing.Size(517, 163);
            this.BotoesPanel.ResumeLayout(false);
            this.MotivoPanel.ResumeLayout(false);
            this.MotivoPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel MotivoPanel;
        private System.Windows.Forms.Panel BotoesPanel;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Button ConfirmarButton;
        private Cydebex.Siscam.Desktop.Controls.MemoTextBox MotivoTextBox;
        private System.Windows.Forms.Label MotivoLabel;
    }
}
