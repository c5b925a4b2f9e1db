namespace Cydebex.Siscam.Desktop.Controls {
    partial class ConexaoForm {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.BancoDadosLabel = new System.Windows.Forms.Label();
            this.BancoDadosComboBox = new System.Windows.Forms.ComboBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.ImagemPanel = new System.Windows.Forms.Panel();
            this.ImagemBox = new System.Windows.Forms.PictureBox();
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.ImagemPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImagemBox)).BeginInit();
            this.SuspendLayout();
            // 
            // BancoDadosLabel
            // 
            this.BancoDadosLabel.AutoSize = true;
            this.BancoDadosLabel.Location = new System.Drawing.Point(12, 88);
            this.BancoDadosLabel.Name = "BancoDadosLabel";
            this.BancoDadosLabel.Size = new System.Drawing.Size(87, 13);
            this.BancoDadosLabel.TabIndex = 0;
            this.BancoDadosLabel.Text = "Banco de Dados";
            // 
            // BancoDadosComboBox
            // 
            this.BancoDadosComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BancoDadosComboBox.FormattingEnabled = true;
            this.BancoDadosComboBox.Location = new System.Drawing.Point(15, 104);
            this.BancoDadosComboBox.Name = "BancoDadosComboBox";
            this.BancoDadosComboBox.Size = new System.Drawing.Size(257, 21);
            this.BancoDadosComboBox.TabIndex = 1;
            this.BancoDadosComboBox.Click += new System.EventHandler(this.BancoDadosComboBoxEnter);
            this.BancoDadosComboBox.Enter += new System.EventHandler(this.BancoDadosComboBoxEnter);
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(278, 102);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButtonClick);
            // 
            // ImagemPanel
            // 
            this.ImagemPanel.BackColor = System.Drawing.Color.White;
            this.ImagemPanel.Controls.Add(this.ImagemBox);
            this.ImagemPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ImagemPanel.Location = new System.Drawing.Point(0, 0);
            this.ImagemPanel.Name = "ImagemPanel";
            this.ImagemPanel.Size = new System.Drawing.Size(368, 73);
            this.ImagemPanel.TabIndex = 3;
            // 
            // ImagemBox
            // 
            this.ImagemBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImagemBox.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.LogoSiscam;
            this.ImagemBox.Location = new System.Drawing.Point(0, 0);
            this.ImagemBox.Name = "ImagemBox";
            this.ImagemBox.Size = new System.Drawing.Size(368, 73);
            this.ImagemBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ImagemBox.TabIndex = 4;
            this.ImagemBox.TabStop = false;
            // 
            // Timer
            // 
            this.Timer.Enabled = true;
            this.Timer.Interval = 1000;
            this.Timer.Tick += new System.EventHandler(this.TimerTick);
            // 
            // ConexaoForm
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 141);
            this.Controls.Add(this.ImagemPanel);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.BancoDadosComboBox);
            this.Controls.Add(this.BancoDadosLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConexaoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cydebex.Siscam 8";
            this.TopMost = true;
            this.ImagemPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImagemBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label BancoDadosLabel;
        private System.Windows.Forms.ComboBox BancoDadosComboBox;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Panel ImagemPanel;
        private System.Windows.Forms.PictureBox ImagemBox;
        private System.Windows.Forms.Timer Timer;
    }
}
