namespace Cydebex.Siscam.Desktop.Controls
{
    partial class InfoForm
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
            this.IconPictureBox = new System.Windows.Forms.PictureBox();
            this.IconeMessagePanel = new System.Windows.Forms.Panel();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.ButtonsPanel = new System.Windows.Forms.Panel();
            this.OkButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.IconPictureBox)).BeginInit();
            this.IconeMessagePanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // IconPictureBox
            // 
            this.IconPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.IconPictureBox.Image = Cydebex.Siscam.Desktop.Properties.Resources.IconeInformacao;
            this.IconPictureBox.Location = new System.Drawing.Point(0, 0);
            this.IconPictureBox.Name = "IconPictureBox";
            this.IconPictureBox.Size = new System.Drawing.Size(79, 103);
            this.IconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.IconPictureBox.TabIndex = 0;
            this.IconPictureBox.TabStop = false;
            // 
            // IconeMessagePanel
            // 
            this.IconeMessagePanel.BackColor = System.Drawing.SystemColors.Window;
            this.IconeMessagePanel.Controls.Add(this.MessageLabel);
            this.IconeMessagePanel.Controls.Add(this.IconPictureBox);
            this.IconeMessagePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.IconeMessagePanel.Location = new System.Drawing.Point(0, 0);
            this.IconeMessagePanel.Name = "IconeMessagePanel";
            this.IconeMessagePanel.Size = new System.Drawing.Size(463, 103);
            this.IconeMessagePanel.TabIndex = 0;
            // 
            // MessageLabel
            // 
            this.MessageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessageLabel.Location = new System.Drawing.Point(79, 0);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(384, 103);
            this.MessageLabel.TabIndex = 1;
            this.MessageLabel.Text = "Informação";
            this.MessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.AutoSize = true;
            this.ButtonsPanel.Controls.Add(this.OkButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ButtonsPanel.Location = new System.Drawing.Point(0, 103);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.ButtonsPanel.Size = new System.Drawing.Size(463, 52);
            this.ButtonsPanel.TabIndex = 1;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(376, 16);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // InfoForm
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(463, 156);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.IconeMessagePanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aviso";
            ((System.ComponentModel.ISupportInitialize)(this.IconPictureBox)).EndInit();
            this.IconeMessagePanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox IconPictureBox;
        private System.Windows.Forms.Panel IconeMessagePanel;
        private System.Windows.Forms.Panel ButtonsPanel;
        private System.Windows.Forms.Button OkButton;
        public System.Windows.Forms.Label MessageLabel;
    }
}
