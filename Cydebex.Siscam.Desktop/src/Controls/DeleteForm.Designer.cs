namespace Cydebex.Siscam.Desktop.Controls
{
    partial class DeleteForm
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
            this.SimButton = new System.Windows.Forms.Button();
            this.NaoButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.IconPictureBox)).BeginInit();
            this.IconeMessagePanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // IconPictureBox
            // 
            this.IconPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.IconPictureBox.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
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
            this.MessageLabel.Text = "Tem certeza que deseja EXCLUIR PERMANENTEMENTE este registro?";
            this.MessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.AutoSize = true;
            this.ButtonsPanel.Controls.Add(this.SimButton);
            this.ButtonsPanel.Controls.Add(this.NaoButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ButtonsPanel.Location = new System.Drawing.Point(0, 103);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.ButtonsPanel.Size = new System.Drawing.Size(463, 52);
            this.ButtonsPanel.TabIndex = 1;
            // 
            // SimButton
            // 
            this.SimButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SimButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.SimButton.Location = new System.Drawing.Point(295, 16);
            this.SimButton.Name = "SimButton";
            this.SimButton.Size = new System.Drawing.Size(75, 23);
            this.SimButton.TabIndex = 0;
            this.SimButton.Text = "&Sim";
            this.SimButton.UseVisualStyleBackColor = true;
            // 
            // NaoButton
            // 
            this.NaoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NaoButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this.NaoButton.Location = new System.Drawing.Point(376, 16);
            this.NaoButton.Name = "NaoButton";
            this.NaoButton.Size = new System.Drawing.Size(75, 23);
            this.NaoButton.TabIndex = 1;
            this.NaoButton.Text = "&Não";
            this.NaoButton.UseVisualStyleBackColor = true;
            // 
            // DeleteForm
            // 
            this.AcceptButton = this.SimButton;
            this.CancelButton = this.NaoButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(463, 156);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.IconeMessagePanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Excluir";
            ((System.ComponentModel.ISupportInitialize)(this.IconPictureBox)).EndInit();
            this.IconeMessagePanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox IconPictureBox;
        private System.Windows.Forms.Panel IconeMessagePanel;
        private System.Windows.Forms.Panel ButtonsPanel;
        private System.Windows.Forms.Button SimButton;
        private System.Windows.Forms.Button NaoButton;
        public System.Windows.Forms.Label MessageLabel;
    }
}
