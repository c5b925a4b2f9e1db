namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    partial class MapaView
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
            this.BuscaPanel = new System.Windows.Forms.Panel();
            this.BuscarButton = new System.Windows.Forms.Button();
            this.EnderecoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EndereçoLabel = new System.Windows.Forms.Label();
            this.MapElementHost = new System.Windows.Forms.Integration.ElementHost();
            this.BuscaPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BuscaPanel
            // 
            this.BuscaPanel.AutoSize = true;
            this.BuscaPanel.Controls.Add(this.BuscarButton);
            this.BuscaPanel.Controls.Add(this.EnderecoTextBox);
            this.BuscaPanel.Controls.Add(this.EndereçoLabel);
            this.BuscaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BuscaPanel.Location = new System.Drawing.Point(0, 0);
            this.BuscaPanel.Name = "BuscaPanel";
            this.BuscaPanel.Size = new System.Drawing.Size(800, 30);
            this.BuscaPanel.TabIndex = 1;
            // 
            // BuscarButton
            // 
            this.BuscarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BuscarButton.Location = new System.Drawing.Point(713, 4);
            this.BuscarButton.Name = "BuscarButton";
            this.BuscarButton.Size = new System.Drawing.Size(75, 23);
            this.BuscarButton.TabIndex = 2;
            this.BuscarButton.Text = "Buscar";
            this.BuscarButton.UseVisualStyleBackColor = true;
            this.BuscarButton.Click += new System.EventHandler(this.BuscarButton_Click);
            // 
            // EnderecoTextBox
            // 
            this.EnderecoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EnderecoTextBox.Location = new System.Drawing.Point(71, 6);
            this.EnderecoTextBox.Name = "EnderecoTextBox";
            this.EnderecoTextBox.Size = new System.Drawing.Size(636, 20);
            this.EnderecoTextBox.TabIndex = 1;
            // 
            // EndereçoLabel
            // 
            this.EndereçoLabel.AutoSize = true;
            this.EndereçoLabel.Location = new System.Drawing.Point(12, 9);
            this.EndereçoLabel.Name = "EndereçoLabel";
            this.EndereçoLabel.Size = new System.Drawing.Size(53, 13);
            this.EndereçoLabel.TabIndex = 0;
            this.EndereçoLabel.Text = "Endereço";
            // 
            // MapElementHost
            // 
            this.MapElementHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MapElementHost.Location = new System.Drawing.Point(0, 30);
            this.MapElementHost.Name = "MapElementHost";
            this.MapElementHost.Size = new System.Drawing.Size(800, 570);
            this.MapElementHost.TabIndex = 2;
            this.MapElementHost.Child = null;
            // 
            // MapaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.MapElementHost);
            this.Controls.Add(this.BuscaPanel);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MapaView";
            this.Size = new System.Drawing.Size(800, 600);
            this.BuscaPanel.ResumeLayout(false);
            this.BuscaPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel BuscaPanel;
        private System.Windows.Forms.Button BuscarButton;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx EnderecoTextBox;
        private System.Windows.Forms.Label EndereçoLabel;
        private System.Windows.Forms.Integration.ElementHost MapElementHost;

    }
}
