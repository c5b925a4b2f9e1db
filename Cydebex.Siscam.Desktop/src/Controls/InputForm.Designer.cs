namespace Cydebex.Siscam.Desktop.Controls {
    partial class InputForm {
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
            this.InputLabel = new System.Windows.Forms.Label();
            this.InputFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Label1Panel = new System.Windows.Forms.Panel();
            this.TextBoxPanel = new System.Windows.Forms.Panel();
            this.InputTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.Label2Panel = new System.Windows.Forms.Panel();
            this.Input2Label = new System.Windows.Forms.Label();
            this.OkPanel = new System.Windows.Forms.Panel();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelarPanel = new System.Windows.Forms.Panel();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.InputFlowPanel.SuspendLayout();
            this.Label1Panel.SuspendLayout();
            this.TextBoxPanel.SuspendLayout();
            this.Label2Panel.SuspendLayout();
            this.OkPanel.SuspendLayout();
            this.CancelarPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // InputLabel
            // 
            this.InputLabel.AutoSize = true;
            this.InputLabel.Location = new System.Drawing.Point(3, 6);
            this.InputLabel.Name = "InputLabel";
            this.InputLabel.Size = new System.Drawing.Size(31, 13);
            this.InputLabel.TabIndex = 0;
            this.InputLabel.Text = "Input";
            // 
            // InputFlowPanel
            // 
            this.InputFlowPanel.AutoSize = true;
            this.InputFlowPanel.Controls.Add(this.Label1Panel);
            this.InputFlowPanel.Controls.Add(this.TextBoxPanel);
            this.InputFlowPanel.Controls.Add(this.Label2Panel);
            this.InputFlowPanel.Controls.Add(this.OkPanel);
            this.InputFlowPanel.Controls.Add(this.CancelarPanel);
            this.InputFlowPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.InputFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.InputFlowPanel.Name = "InputFlowPanel";
            this.InputFlowPanel.Size = new System.Drawing.Size(486, 31);
            this.InputFlowPanel.TabIndex = 0;
            this.InputFlowPanel.WrapContents = false;
            // 
            // Label1Panel
            // 
            this.Label1Panel.AutoSize = true;
            this.Label1Panel.Controls.Add(this.InputLabel);
            this.Label1Panel.Location = new System.Drawing.Point(3, 3);
            this.Label1Panel.Name = "Label1Panel";
            this.Label1Panel.Size = new System.Drawing.Size(37, 19);
            this.Label1Panel.TabIndex = 0;
            // 
            // TextBoxPanel
            // 
            this.TextBoxPanel.AutoSize = true;
            this.TextBoxPanel.Controls.Add(this.InputTextBox);
            this.TextBoxPanel.Location = new System.Drawing.Point(46, 3);
            this.TextBoxPanel.Name = "TextBoxPanel";
            this.TextBoxPanel.Size = new System.Drawing.Size(223, 26);
            this.TextBoxPanel.TabIndex = 1;
            // 
            // InputTextBox
            // 
            this.InputTextBox.AccessibleName = "";
            this.InputTextBox.BaseText = "";
            this.InputTextBox.Location = new System.Drawing.Point(3, 3);
            this.InputTextBox.MaxLength = 256;
            this.InputTextBox.Name = "InputTextBox";
            this.InputTextBox.RegexPattern = "";
            this.InputTextBox.Required = false;
            this.InputTextBox.Size = new System.Drawing.Size(217, 20);
            this.InputTextBox.TabIndex = 0;
            this.InputTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label2Panel
            // 
            this.Label2Panel.AutoSize = true;
            this.Label2Panel.Controls.Add(this.Input2Label);
            this.InputFlowPanel.SetFlowBreak(this.Label2Panel, true);
            this.Label2Panel.Location = new System.Drawing.Point(275, 3);
            this.Label2Panel.Name = "Label2Panel";
            this.Label2Panel.Size = new System.Drawing.Size(37, 19);
            this.Label2Panel.TabIndex = 2;
            this.Label2Panel.Visible = false;
            // 
            // Input2Label
            // 
            this.Input2Label.AutoSize = true;
            this.Input2Label.Location = new System.Drawing.Point(3, 6);
            this.Input2Label.Name = "Input2Label";
            this.Input2Label.Size = new System.Drawing.Size(31, 13);
            this.Input2Label.TabIndex = 0;
            this.Input2Label.Text = "Input";
            // 
            // OkPanel
            // 
            this.OkPanel.AutoScroll = true;
            this.OkPanel.AutoSize = true;
            this.OkPanel.Controls.Add(this.OkButton);
            this.OkPanel.Location = new System.Drawing.Point(318, 3);
            this.OkPanel.Name = "OkPanel";
            this.OkPanel.Size = new System.Drawing.Size(81, 27);
            this.OkPanel.TabIndex = 3;
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(3, 1);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButtonClick);
            // 
            // CancelarPanel
            // 
            this.CancelarPanel.AutoScroll = true;
            this.CancelarPanel.AutoSize = true;
            this.CancelarPanel.Controls.Add(this.CancelarButton);
            this.CancelarPanel.Location = new System.Drawing.Point(405, 3);
            this.CancelarPanel.Name = "CancelarPanel";
            this.CancelarPanel.Size = new System.Drawing.Size(78, 27);
            this.CancelarPanel.TabIndex = 4;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Location = new System.Drawing.Point(0, 1);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 0;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            this.CancelarButton.Click += new System.EventHandler(this.CancelarButtonClick);
            // 
            // InputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(487, 31);
            this.Controls.Add(this.InputFlowPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "InputForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "InputForm";
            this.InputFlowPanel.ResumeLayout(false);
            this.InputFlowPanel.PerformLayout();
            this.Label1Panel.ResumeLayout(false);
            this.Label1Panel.PerformLayout();
            this.TextBoxPanel.ResumeLayout(false);
            this.TextBoxPanel.PerformLayout();
            this.Label2Panel.ResumeLayout(false);
            this.Label2Panel.PerformLayout();
            this.OkPanel.ResumeLayout(false);
            this.CancelarPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label InputLabel;
        private RegexMaskedTextBox InputTextBox;
        private System.Windows.Forms.FlowLayoutPanel InputFlowPanel;
        private System.Windows.Forms.Panel Label1Panel;
        private System.Windows.Forms.Panel TextBoxPanel;
        private System.Windows.Forms.Panel Label2Panel;
        private System.Windows.Forms.Label Input2Label;
        private System.Windows.Forms.Panel CancelarPanel;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Panel OkPanel;
        private System.Windows.Forms.Button OkButton;
    }
}
