#pragma warning disable 1591

namespace Cydebex.Siscam.Desktop.Views.Licitacoes
{
    partial class ParticipanteView
    {
        #region Designer generated code
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel AutorPanel;
        private System.Windows.Forms.Panel BotoesPanel;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Button SalvarButton;
        private System.Windows.Forms.Panel ObservacoesPanel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx ObservacoesTextBox;
        private System.Windows.Forms.Label ObservacoesLabel;
        private System.Windows.Forms.Panel TipoParticipantePanel;
        private System.Windows.Forms.Panel ValoresPanel;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox PontuacaoTotalTextBox;
        private System.Windows.Forms.Label PontuacaoTotalLabel;
        private Cydebex.Siscam.Desktop.Controls.CurrencyTextBox ValorTotalTextBox;
        private System.Windows.Forms.Label ValorTotalLabel;
        private System.Windows.Forms.CheckBox VencedorCheckBox;
        private System.Windows.Forms.CheckBox ConvidadoCheckBox;
        private System.Windows.Forms.CheckBox ParticipanteCheckBox;
        private Cydebex.Siscam.Desktop.Controls.AutorControl autorControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.AutorPanel = new System.Windows.Forms.Panel();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.SalvarButton = new System.Windows.Forms.Button();
            this.ObservacoesPanel = new System.Windows.Forms.Panel();
            this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.ObservacoesLabel = new System.Windows.Forms.Label();
            this.TipoParticipantePanel = new System.Windows.Forms.Panel();
            this.ValoresPanel = new System.Windows.Forms.Panel();
            this.VencedorCheckBox = new System.Windows.Forms.CheckBox();
            this.ConvidadoCheckBox = new System.Windows.Forms.CheckBox();
            this.ParticipanteCheckBox = new System.Windows.Forms.CheckBox();
            this.PontuacaoTotalTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.PontuacaoTotalLabel = new System.Windows.Forms.Label();
            this.ValorTotalTextBox = new Cydebex.Siscam.Desktop.Controls.CurrencyTextBox();
            this.ValorTotalLabel = new System.Windows.Forms.Label();
            this.autorControl1 = new Cydebex.Siscam.Desktop.Controls.AutorControl();
            this.BotoesPanel.SuspendLayout();
            this.ObservacoesPanel.SuspendLayout();
            this.ValoresPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AutorPanel
            // 
            this.AutorPanel.AutoSize = true;
            this.AutorPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AutorPanel.Location = new System.Drawing.Point(0, 40);
            this.AutorPanel.Name = "AutorPanel";
            this.AutorPanel.Size = new System.Drawing.Size(700, 0);
            this.AutorPanel.TabIndex = 6;
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.SalvarButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 118);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(700, 29);
            this.BotoesPanel.TabIndex = 3;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(541, 3);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 3;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // SalvarButton
            // 
            this.SalvarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SalvarButton.Location = new System.Drawing.Point(622, 3);
            this.SalvarButton.Name = "SalvarButton";
            this.SalvarButton.Size = new System.Drawing.Size(75, 23);
            this.SalvarButton.TabIndex = 2;
            this.SalvarButton.Text = "&Salvar";
            this.SalvarButton.UseVisualStyleBackColor = true;
            this.SalvarButton.Click += new System.EventHandler(this.SalvarButtonClick);
            // 
            // ObservacoesPanel
            // 
            this.ObservacoesPanel.AutoSize = true;
            this.ObservacoesPanel.Controls.Add(this.ObservacoesTextBox);
            this.ObservacoesPanel.Controls.Add(this.ObservacoesLabel);
            this.ObservacoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ObservacoesPanel.Location = new System.Drawing.Point(0, 79);
            this.ObservacoesPanel.Name = "ObservacoesPanel";
            this.ObservacoesPanel.Size = new System.Drawing.Size(700, 39);
            this.ObservacoesPanel.TabIndex = 2;
            // 
            // ObservacoesTextBox
            // 
            this.ObservacoesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ObservacoesTextBox.BaseText = "";
            this.ObservacoesTextBox.Location = new System.Drawing.Point(6, 16);
            this.ObservacoesTextBox.Name = "ObservacoesTextBox";
            this.ObservacoesTextBox.Required = false;
            this.ObservacoesTextBox.Size = new System.Drawing.Size(691, 20);
            this.ObservacoesTextBox.TabIndex = 1;
            // 
            // ObservacoesLabel
            // 
            this.ObservacoesLabel.AutoSize = true;
            this.ObservacoesLabel.Location = new System.Drawing.Point(3, 0);
            this.ObservacoesLabel.Name = "ObservacoesLabel";
            this.ObservacoesLabel.Size = new System.Drawing.Size(70, 13);
            this.ObservacoesLabel.TabIndex = 0;
            this.ObservacoesLabel.Text = "Observações";
            // 
            // TipoParticipantePanel
            // 
            this.TipoParticipantePanel.AutoSize = true;
            this.TipoParticipantePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TipoParticipantePanel.Location = new System.Drawing.Point(0, 79);
            this.TipoParticipantePanel.Name = "TipoParticipantePanel";
            this.TipoParticipantePanel.Size = new System.Drawing.Size(700, 0);
            this.TipoParticipantePanel.TabIndex = 8;
            // 
            // ValoresPanel
            // 
            this.ValoresPanel.AutoSize = true;
            this.ValoresPanel.Controls.Add(this.VencedorCheckBox);
            this.ValoresPanel.Controls.Add(this.ConvidadoCheckBox);
            this.ValoresPanel.Controls.Add(this.ParticipanteCheckBox);
            this.ValoresPanel.Controls.Add(this.PontuacaoTotalTextBox);
            this.ValoresPanel.Controls.Add(this.PontuacaoTotalLabel);
            this.ValoresPanel.Controls.Add(this.ValorTotalTextBox);
            this.ValoresPanel.Controls.Add(this.ValorTotalLabel);
            this.ValoresPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ValoresPanel.Location = new System.Drawing.Point(0, 40);
            this.ValoresPanel.Name = "ValoresPanel";
            this.ValoresPanel.Size = new System.Drawing.Size(700, 39);
            this.ValoresPanel.TabIndex = 1;
            // 
            // VencedorCheckBox
            // 
            this.VencedorCheckBox.AutoSize = true;
            this.VencedorCheckBox.Location = new System.Drawing.Point(439, 18);
            this.VencedorCheckBox.Name = "VencedorCheckBox";
            this.VencedorCheckBox.Size = new System.Drawing.Size(72, 17);
            this.VencedorCheckBox.TabIndex = 6;
            this.VencedorCheckBox.Text = "Vencedor";
            this.VencedorCheckBox.UseVisualStyleBackColor = true;
            // 
            // ConvidadoCheckBox
            // 
            this.ConvidadoCheckBox.AutoSize = true;
            this.ConvidadoCheckBox.Location = new System.Drawing.Point(321, 18);
            this.ConvidadoCheckBox.Name = "ConvidadoCheckBox";
            this.ConvidadoCheckBox.Size = new System.Drawing.Size(77, 17);
            this.ConvidadoCheckBox.TabIndex = 5;
            this.ConvidadoCheckBox.Text = "Convidado";
            this.ConvidadoCheckBox.UseVisualStyleBackColor = true;
            // 
            // ParticipanteCheckBox
            // 
            this.ParticipanteCheckBox.AutoSize = true;
            this.ParticipanteCheckBox.Location = new System.Drawing.Point(200, 18);
            this.ParticipanteCheckBox.Name = "ParticipanteCheckBox";
            this.ParticipanteCheckBox.Size = new System.Drawing.Size(82, 17);
            this.ParticipanteCheckBox.TabIndex = 4;
            this.ParticipanteCheckBox.Text = "Participante";
            this.ParticipanteCheckBox.UseVisualStyleBackColor = true;
            // 
            // PontuacaoTotalTextBox
            // 
            this.PontuacaoTotalTextBox.BaseText = "";
            this.PontuacaoTotalTextBox.Location = new System.Drawing.Point(102, 16);
            this.PontuacaoTotalTextBox.MaxLength = 30;
            this.PontuacaoTotalTextBox.Name = "PontuacaoTotalTextBox";
            this.PontuacaoTotalTextBox.RegexPattern = "";
            this.PontuacaoTotalTextBox.Required = false;
            this.PontuacaoTotalTextBox.Size = new System.Drawing.Size(80, 20);
            this.PontuacaoTotalTextBox.TabIndex = 3;
            // 
            // PontuacaoTotalLabel
            // 
            this.PontuacaoTotalLabel.AutoSize = true;
            this.PontuacaoTotalLabel.Location = new System.Drawing.Point(99, 0);
            this.PontuacaoTotalLabel.Name = "PontuacaoTotalLabel";
            this.PontuacaoTotalLabel.Size = new System.Drawing.Size(86, 13);
            this.PontuacaoTotalLabel.TabIndex = 2;
            this.PontuacaoTotalLabel.Text = "Pontuação Total";
            // 
            // ValorTotalTextBox
            // 
            this.ValorTotalTextBox.BaseText = "";
            this.ValorTotalTextBox.Decimal = 0;
            this.ValorTotalTextBox.Location = new System.Drawing.Point(6, 16);
            this.ValorTotalTextBox.MaxLength = 30;
            this.ValorTotalTextBox.Name = "ValorTotalTextBox";
            this.ValorTotalTextBox.Required = false;
            this.ValorTotalTextBox.Size = new System.Drawing.Size(90, 20);
            this.ValorTotalTextBox.TabIndex = 1;
            // 
            // ValorTotalLabel
            // 
            this.ValorTotalLabel.AutoSize = true;
            this.ValorTotalLabel.Location = new System.Drawing.Point(3, 0);
            this.ValorTotalLabel.Name = "ValorTotalLabel";
            this.ValorTotalLabel.Size = new System.Drawing.Size(58, 13);
            this.ValorTotalLabel.TabIndex = 0;
            this.ValorTotalLabel.Text = "Valor Total";
            // 
            // autorControl1
            // 
            this.autorControl1.AutoSize = true;
            this.autorControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.autorControl1.Location = new System.Drawing.Point(0, 0);
            this.autorControl1.Margin = new System.Windows.Forms.Padding(0);
            this.autorControl1.MinimumSize = new System.Drawing.Size(400, 0);
            this.autorControl1.MostrarIniciativas = false;
            this.autorControl1.MostrarIniciativaTodas = true;
            this.autorControl1.MostrarTipos = false;
            this.autorControl1.MostrarTodos = false;
            this.autorControl1.Name = "autorControl1";
            this.autorControl1.SelecionarAutomaticamentePrimeiro = true;
            this.autorControl1.Size = new System.Drawing.Size(700, 40);
            this.autorControl1.TabIndex = 0;
            this.autorControl1.TextoAutor = "Fornecedor";
            // 
            // ParticipanteView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.ObservacoesPanel);
            this.Controls.Add(this.TipoParticipantePanel);
            this.Controls.Add(this.ValoresPanel);
            this.Controls.Add(this.AutorPanel);
            this.Controls.Add(this.autorControl1);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(700, 0);
            this.Name = "ParticipanteView";
            this.Size = new System.Drawing.Size(700, 147);
            this.BotoesPanel.ResumeLayout(false);
            this.ObservacoesPanel.ResumeLayout(false);
            this.ObservacoesPanel.PerformLayout();
            this.ValoresPanel.ResumeLayout(false);
            this.ValoresPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
#pragma warning restore 1591
