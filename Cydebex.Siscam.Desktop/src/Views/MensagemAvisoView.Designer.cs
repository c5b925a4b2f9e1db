namespace Cydebex.Siscam.Desktop.Views
{
    partial class MensagemAvisoView
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.MensagemLabel = new System.Windows.Forms.Label();
            this.MensagemTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MensagemLabel
            // 
            this.MensagemLabel.AutoSize = true;
            this.MensagemLabel.Location = new System.Drawing.Point(0, 2);
            this.MensagemLabel.Name = "MensagemLabel";
            this.MensagemLabel.Size = new System.Drawing.Size(97, 13);
            this.MensagemLabel.TabIndex = 0;
            this.MensagemLabel.Text = "Mensagem de aviso";
            // 
            // MensagemTextBox
            // 
            this.MensagemTextBox.AccessibleName = "Mensagem de aviso";
            this.MensagemTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MensagemTextBox.BaseText = "";
            this.MensagemTextBox.Location = new System.Drawing.Point(3, 18);
            this.MensagemTextBox.MaxLength = 1000;
            this.MensagemTextBox.Multiline = true;
            this.MensagemTextBox.Name = "MensagemTextBox";
            this.MensagemTextBox.Required = true;
            this.MensagemTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MensagemTextBox.Size = new System.Drawing.Size(494, 120);
            this.MensagemTextBox.TabIndex = 1;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(341, 144);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "Salvar";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButtonClick);
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(422, 144);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 3;
            this.CancelarButton.Text = "Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // MensagemAvisoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CancelarButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.MensagemTextBox);
            this.Controls.Add(this.MensagemLabel);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(500, 170);
            this.Name = "MensagemAvisoView";
            this.Size = new System.Drawing.Size(500, 170);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label MensagemLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx MensagemTextBox;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelarButton;
    }
}
