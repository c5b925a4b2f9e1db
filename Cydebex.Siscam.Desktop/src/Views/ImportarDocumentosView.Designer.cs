namespace Cydebex.Siscam.Desktop.Views
{
	partial class ImportarDocumentosView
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
			this.LotePanel = new System.Windows.Forms.Panel();
			this.LoteButton = new System.Windows.Forms.Button();
			this.LoteTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
			this.LoteLabel = new System.Windows.Forms.Label();
			this.ButtonPanel = new System.Windows.Forms.Panel();
			this.CancelarButton = new System.Windows.Forms.Button();
			this.ImportarButton = new System.Windows.Forms.Button();
			this.LogPanel = new System.Windows.Forms.Panel();
			this.LogTextBox = new System.Windows.Forms.TextBox();
			this.LogLabel = new System.Windows.Forms.Label();
			this.LotePanel.SuspendLayout();
			this.ButtonPanel.SuspendLayout();
			this.LogPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// LotePanel
			// 
			this.LotePanel.AutoSize = true;
			this.LotePanel.Controls.Add(this.LoteButton);
			this.LotePanel.Controls.Add(this.LoteTextBox);
			this.LotePanel.Controls.Add(this.LoteLabel);
			this.LotePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.LotePanel.Location = new System.Drawing.Point(0, 0);
			this.LotePanel.Name = "LotePanel";
			this.LotePanel.Size = new System.Drawing.Size(521, 40);
			this.LotePanel.TabIndex = 1;
			// 
			// LoteButton
			// 
			this.LoteButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LoteButton.Location = new System.Drawing.Point(486, 14);
			this.LoteButton.Name = "LoteButton";
			this.LoteButton.Size = new System.Drawing.Size(31, 23);
			this.LoteButton.TabIndex = 2;
			this.LoteButton.Text = "...";
			this.LoteButton.UseVisualStyleBackColor = true;
			this.LoteButton.Click += new System.EventHandler(this.LoteButtonClick);
			// 
			// LoteTextBox
			// 
			this.LoteTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.LoteTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
			this.LoteTextBox.BaseText = "";
			this.LoteTextBox.Location = new System.Drawing.Point(6, 16);
			this.LoteTextBox.Name = "LoteTextBox";
			this.LoteTextBox.ReadOnly = true;
			this.LoteTextBox.Required = false;
			this.LoteTextBox.Size = new System.Drawing.Size(475, 20);
			this.LoteTextBox.TabIndex = 1;
			// 
			// LoteLabel
			// 
			this.LoteLabel.AutoSize = true;
			this.LoteLabel.Location = new System.Drawing.Point(3, 0);
			this.LoteLabel.Name = "LoteLabel";
			this.LoteLabel.Size = new System.Drawing.Size(28, 13);
			this.LoteLabel.TabIndex = 0;
			this.LoteLabel.Text = "Lote";
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.AutoSize = true;
			this.ButtonPanel.Controls.Add(this.CancelarButton);
			this.ButtonPanel.Controls.Add(this.ImportarButton);
			this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ButtonPanel.Location = new System.Drawing.Point(0, 241);
			this.ButtonPanel.Name = "ButtonPanel";
			this.ButtonPanel.Size = new System.Drawing.Size(521, 32);
			this.ButtonPanel.TabIndex = 4;
			// 
			// CancelarButton
			// 
			this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CancelarButton.Location = new System.Drawing.Point(362, 6);
			this.CancelarButton.Name = "CancelarButton";
			this.CancelarButton.Size = new System.Drawing.Size(75, 23);
			this.CancelarButton.TabIndex = 1;
			this.CancelarButton.Text = "&Cancelar";
			this.CancelarButton.UseVisualStyleBackColor = true;
			this.CancelarButton.Click += new System.EventHandler(this.CancelarButtonClick);
			// 
			// ImportarButton
			// 
			this.ImportarButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ImportarButton.Location = new System.Drawing.Point(443, 6);
			this.ImportarButton.Name = "ImportarButton";
			this.ImportarButton.Size = new System.Drawing.Size(75, 23);
			this.ImportarButton.TabIndex = 0;
			this.ImportarButton.Text = "&Importar";
			this.ImportarButton.UseVisualStyleBackColor = true;
			this.ImportarButton.Click += new System.EventHandler(this.ImportarButtonClick);
			// 
			// LogPanel
			// 
			this.LogPanel.AutoSize = true;
			this.LogPanel.Controls.Add(this.LogTextBox);
			this.LogPanel.Controls.Add(this.LogLabel);
			this.LogPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.LogPanel.Location = new System.Drawing.Point(0, 40);
			this.LogPanel.Name = "LogPanel";
			this.LogPanel.Size = new System.Drawing.Size(521, 201);
			this.LogPanel.TabIndex = 6;
			// 
			// LogTextBox
			// 
			this.LogTextBox.AcceptsReturn = true;
			this.LogTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.LogTextBox.Location = new System.Drawing.Point(6, 19);
			this.LogTextBox.Multiline = true;
			this.LogTextBox.Name = "LogTextBox";
			this.LogTextBox.ReadOnly = true;
			this.LogTextBox.Size = new System.Drawing.Size(512, 179);
			this.LogTextBox.TabIndex = 3;
			// 
			// LogLabel
			// 
			this.LogLabel.AutoSize = true;
			this.LogLabel.Location = new System.Drawing.Point(3, 0);
			this.LogLabel.Name = "LogLabel";
			this.LogLabel.Size = new System.Drawing.Size(25, 13);
			this.LogLabel.TabIndex = 0;
			this.LogLabel.Text = "Log";
			// 
			// ImportarDocumentosView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.ButtonPanel);
			this.Controls.Add(this.LogPanel);
			this.Controls.Add(this.LotePanel);
			this.FixedSize = true;
			this.MinimumSize = new System.Drawing.Size(521, 0);
			this.Name = "ImportarDocumentosView";
			this.Size = new System.Drawing.Size(521, 273);
			this.LotePanel.ResumeLayout(false);
			this.LotePanel.PerformLayout();
			this.ButtonPanel.ResumeLayout(false);
			this.LogPanel.ResumeLayout(false);
			this.LogPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Panel LotePanel;
		private Controls.TextBoxEx LoteTextBox;
		private System.Windows.Forms.Label LoteLabel;
		private System.Windows.Forms.Panel ButtonPanel;
		private System.Windows.Forms.Button CancelarButton;
		private System.Windows.Forms.Button ImportarButton;
		private System.Windows.Forms.Button LoteButton;
		private System.Windows.Forms.Panel LogPanel;
		private System.Windows.Forms.TextBox LogTextBox;
		private System.Windows.Forms.Label LogLabel;
	}
}
