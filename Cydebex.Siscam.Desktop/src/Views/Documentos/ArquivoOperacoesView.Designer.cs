namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    partial class ArquivoOperacoesView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.ExcluirPdfPanel = new System.Windows.Forms.Panel();
            this.ExcluirPdfIntervaloPaginasTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.ExcluirPdfIntervaloLabel = new System.Windows.Forms.Label();
            this.IncluirPdfPanel = new System.Windows.Forms.Panel();
            this.IncluirPdfDispositivoGroupBox = new System.Windows.Forms.GroupBox();
            this.IncluirPdfDispositivoSubDocumentoRadioButton = new System.Windows.Forms.RadioButton();
            this.IncluirPdfDispositivoDocumentoRadioButton = new System.Windows.Forms.RadioButton();
            this.IncluirPdfDispositivoComputadorRadioButton = new System.Windows.Forms.RadioButton();
            this.IncluirPdfDispositivoScannerRadioButton = new System.Windows.Forms.RadioButton();
            this.IncluirPdfPartirGroupBox = new System.Windows.Forms.GroupBox();
            this.IncluirPdfPartirPaginaTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.IncluirPdfPartirPaginaRadioButton = new System.Windows.Forms.RadioButton();
            this.IncluirPdfPartirUltimaRadioButton = new System.Windows.Forms.RadioButton();
            this.IncluirPdfPartirPrimeiraRadioButton = new System.Windows.Forms.RadioButton();
            this.ProgressoPanel = new System.Windows.Forms.Panel();
            this.PassoProgressBar = new System.Windows.Forms.ProgressBar();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.BackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.ExcluirPdfPanel.SuspendLayout();
            this.IncluirPdfPanel.SuspendLayout();
            this.IncluirPdfDispositivoGroupBox.SuspendLayout();
            this.IncluirPdfPartirGroupBox.SuspendLayout();
            this.ProgressoPanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ExcluirPdfPanel
            // 
            this.ExcluirPdfPanel.AutoSize = true;
            this.ExcluirPdfPanel.Controls.Add(this.ExcluirPdfIntervaloPaginasTextBox);
            this.ExcluirPdfPanel.Controls.Add(this.ExcluirPdfIntervaloLabel);
            this.ExcluirPdfPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ExcluirPdfPanel.Location = new System.Drawing.Point(0, 136);
            this.ExcluirPdfPanel.Name = "ExcluirPdfPanel";
            this.ExcluirPdfPanel.Size = new System.Drawing.Size(350, 42);
            this.ExcluirPdfPanel.TabIndex = 1;
            this.ExcluirPdfPanel.Visible = false;
            // 
            // ExcluirPdfIntervaloPaginasTextBox
            // 
            this.ExcluirPdfIntervaloPaginasTextBox.BaseText = "";
            this.ExcluirPdfIntervaloPaginasTextBox.Location = new System.Drawing.Point(6, 19);
            this.ExcluirPdfIntervaloPaginasTextBox.MaxLength = 100;
            this.ExcluirPdfIntervaloPaginasTextBox.Name = "ExcluirPdfIntervaloPaginasTextBox";
            this.ExcluirPdfIntervaloPaginasTextBox.RegexPattern = "(?!([1-9]{1}[0-9]*)-(([1-9]{1}[0-9]*))-)^(([1-9]{1}[0-9]*)|(([1-9]{1}[0-9]*)(,|-|(,?([1-9]{1}[0-9]*))|(-?([1-9]{1}[0-9]*)){1})*))$";
            this.ExcluirPdfIntervaloPaginasTextBox.Required = false;
            this.ExcluirPdfIntervaloPaginasTextBox.Size = new System.Drawing.Size(127, 20);
            this.ExcluirPdfIntervaloPaginasTextBox.TabIndex = 1;
            // 
            // ExcluirPdfIntervaloLabel
            // 
            this.ExcluirPdfIntervaloLabel.AutoSize = true;
            this.ExcluirPdfIntervaloLabel.Location = new System.Drawing.Point(3, 3);
            this.ExcluirPdfIntervaloLabel.Name = "ExcluirPdfIntervaloLabel";
            this.ExcluirPdfIntervaloLabel.Size = new System.Drawing.Size(104, 13);
            this.ExcluirPdfIntervaloLabel.TabIndex = 0;
            this.ExcluirPdfIntervaloLabel.Text = "Intervalo de Páginas";
            // 
            // IncluirPdfPanel
            // 
            this.IncluirPdfPanel.AutoSize = true;
            this.IncluirPdfPanel.Controls.Add(this.IncluirPdfDispositivoGroupBox);
            this.IncluirPdfPanel.Controls.Add(this.IncluirPdfPartirGroupBox);
            this.IncluirPdfPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.IncluirPdfPanel.Location = new System.Drawing.Point(0, 0);
            this.IncluirPdfPanel.Name = "IncluirPdfPanel";
            this.IncluirPdfPanel.Size = new System.Drawing.Size(350, 136);
            this.IncluirPdfPanel.TabIndex = 0;
            this.IncluirPdfPanel.Visible = false;
            // 
            // IncluirPdfDispositivoGroupBox
            // 
            this.IncluirPdfDispositivoGroupBox.AutoSize = true;
            this.IncluirPdfDispositivoGroupBox.Controls.Add(this.IncluirPdfDispositivoSubDocumentoRadioButton);
            this.IncluirPdfDispositivoGroupBox.Controls.Add(this.IncluirPdfDispositivoDocumentoRadioButton);
            this.IncluirPdfDispositivoGroupBox.Controls.Add(this.IncluirPdfDispositivoComputadorRadioButton);
            this.IncluirPdfDispositivoGroupBox.Controls.Add(this.IncluirPdfDispositivoScannerRadioButton);
            this.IncluirPdfDispositivoGroupBox.Location = new System.Drawing.Point(139, 6);
            this.IncluirPdfDispositivoGroupBox.Name = "IncluirPdfDispositivoGroupBox";
            this.IncluirPdfDispositivoGroupBox.Size = new System.Drawing.Size(129, 127);
            this.IncluirPdfDispositivoGroupBox.TabIndex = 1;
            this.IncluirPdfDispositivoGroupBox.TabStop = false;
            this.IncluirPdfDispositivoGroupBox.Text = "Dispositivo";
            // 
            // IncluirPdfDispositivoSubDocumentoRadioButton
            // 
            this.IncluirPdfDispositivoSubDocumentoRadioButton.AutoSize = true;
            this.IncluirPdfDispositivoSubDocumentoRadioButton.Location = new System.Drawing.Point(6, 89);
            this.IncluirPdfDispositivoSubDocumentoRadioButton.Name = "IncluirPdfDispositivoSubDocumentoRadioButton";
            this.IncluirPdfDispositivoSubDocumentoRadioButton.Size = new System.Drawing.Size(117, 17);
            this.IncluirPdfDispositivoSubDocumentoRadioButton.TabIndex = 3;
            this.IncluirPdfDispositivoSubDocumentoRadioButton.Text = "Do Sub-documento";
            this.IncluirPdfDispositivoSubDocumentoRadioButton.UseVisualStyleBackColor = true;
            // 
            // IncluirPdfDispositivoDocumentoRadioButton
            // 
            this.IncluirPdfDispositivoDocumentoRadioButton.AutoSize = true;
            this.IncluirPdfDispositivoDocumentoRadioButton.Location = new System.Drawing.Point(6, 65);
            this.IncluirPdfDispositivoDocumentoRadioButton.Name = "IncluirPdfDispositivoDocumentoRadioButton";
            this.IncluirPdfDispositivoDocumentoRadioButton.Size = new System.Drawing.Size(97, 17);
            this.IncluirPdfDispositivoDocumentoRadioButton.TabIndex = 2;
            this.IncluirPdfDispositivoDocumentoRadioButton.Text = "Do Documento";
            this.IncluirPdfDispositivoDocumentoRadioButton.UseVisualStyleBackColor = true;
            // 
            // IncluirPdfDispositivoComputadorRadioButton
            // 
            this.IncluirPdfDispositivoComputadorRadioButton.AutoSize = true;
            this.IncluirPdfDispositivoComputadorRadioButton.Checked = true;
            this.IncluirPdfDispositivoComputadorRadioButton.Location = new System.Drawing.Point(6, 42);
            this.IncluirPdfDispositivoComputadorRadioButton.Name = "IncluirPdfDispositivoComputadorRadioButton";
            this.IncluirPdfDispositivoComputadorRadioButton.Size = new System.Drawing.Size(99, 17);
            this.IncluirPdfDispositivoComputadorRadioButton.TabIndex = 1;
            this.IncluirPdfDispositivoComputadorRadioButton.TabStop = true;
            this.IncluirPdfDispositivoComputadorRadioButton.Text = "Do Computador";
            this.IncluirPdfDispositivoComputadorRadioButton.UseVisualStyleBackColor = true;
            // 
            // IncluirPdfDispositivoScannerRadioButton
            // 
            this.IncluirPdfDispositivoScannerRadioButton.AutoSize = true;
            this.IncluirPdfDispositivoScannerRadioButton.Location = new System.Drawing.Point(6, 19);
            this.IncluirPdfDispositivoScannerRadioButton.Name = "IncluirPdfDispositivoScannerRadioButton";
            this.IncluirPdfDispositivoScannerRadioButton.Size = new System.Drawing.Size(82, 17);
            this.IncluirPdfDispositivoScannerRadioButton.TabIndex = 1;
            this.IncluirPdfDispositivoScannerRadioButton.Text = "Do Scanner";
            this.IncluirPdfDispositivoScannerRadioButton.UseVisualStyleBackColor = true;
            // 
            // IncluirPdfPartirGroupBox
            // 
            this.IncluirPdfPartirGroupBox.AutoSize = true;
            this.IncluirPdfPartirGroupBox.Controls.Add(this.IncluirPdfPartirPaginaTextBox);
            this.IncluirPdfPartirGroupBox.Controls.Add(this.IncluirPdfPartirPaginaRadioButton);
            this.IncluirPdfPartirGroupBox.Controls.Add(this.IncluirPdfPartirUltimaRadioButton);
            this.IncluirPdfPartirGroupBox.Controls.Add(this.IncluirPdfPartirPrimeiraRadioButton);
            this.IncluirPdfPartirGroupBox.Location = new System.Drawing.Point(6, 6);
            this.IncluirPdfPartirGroupBox.Name = "IncluirPdfPartirGroupBox";
            this.IncluirPdfPartirGroupBox.Size = new System.Drawing.Size(127, 127);
            this.IncluirPdfPartirGroupBox.TabIndex = 0;
            this.IncluirPdfPartirGroupBox.TabStop = false;
            this.IncluirPdfPartirGroupBox.Text = "A Partir";
            // 
            // IncluirPdfPartirPaginaTextBox
            // 
            this.IncluirPdfPartirPaginaTextBox.BaseText = "";
            this.IncluirPdfPartirPaginaTextBox.Enabled = false;
            this.IncluirPdfPartirPaginaTextBox.Location = new System.Drawing.Point(22, 88);
            this.IncluirPdfPartirPaginaTextBox.MaxLength = 8;
            this.IncluirPdfPartirPaginaTextBox.Name = "IncluirPdfPartirPaginaTextBox";
            this.IncluirPdfPartirPaginaTextBox.RegexPattern = "^\\d+$";
            this.IncluirPdfPartirPaginaTextBox.Required = false;
            this.IncluirPdfPartirPaginaTextBox.Size = new System.Drawing.Size(85, 20);
            this.IncluirPdfPartirPaginaTextBox.TabIndex = 7;
            this.IncluirPdfPartirPaginaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // IncluirPdfPartirPaginaRadioButton
            // 
            this.IncluirPdfPartirPaginaRadioButton.AutoSize = true;
            this.IncluirPdfPartirPaginaRadioButton.Location = new System.Drawing.Point(6, 65);
            this.IncluirPdfPartirPaginaRadioButton.Name = "IncluirPdfPartirPaginaRadioButton";
            this.IncluirPdfPartirPaginaRadioButton.Size = new System.Drawing.Size(75, 17);
            this.IncluirPdfPartirPaginaRadioButton.TabIndex = 6;
            this.IncluirPdfPartirPaginaRadioButton.Text = "Da Página";
            this.IncluirPdfPartirPaginaRadioButton.UseVisualStyleBackColor = true;
            this.IncluirPdfPartirPaginaRadioButton.CheckedChanged += new System.EventHandler(this.IncluirPdfPartirPaginaRadioButtonChanged);
            // 
            // IncluirPdfPartirUltimaRadioButton
            // 
            this.IncluirPdfPartirUltimaRadioButton.AutoSize = true;
            this.IncluirPdfPartirUltimaRadioButton.Checked = true;
            this.IncluirPdfPartirUltimaRadioButton.Location = new System.Drawing.Point(6, 42);
            this.IncluirPdfPartirUltimaRadioButton.Name = "IncluirPdfPartirUltimaRadioButton";
            this.IncluirPdfPartirUltimaRadioButton.Size = new System.Drawing.Size(107, 17);
            this.IncluirPdfPartirUltimaRadioButton.TabIndex = 5;
            this.IncluirPdfPartirUltimaRadioButton.TabStop = true;
            this.IncluirPdfPartirUltimaRadioButton.Text = "Da Última Página";
            this.IncluirPdfPartirUltimaRadioButton.UseVisualStyleBackColor = true;
            // 
            // IncluirPdfPartirPrimeiraRadioButton
            // 
            this.IncluirPdfPartirPrimeiraRadioButton.AutoSize = true;
            this.IncluirPdfPartirPrimeiraRadioButton.Location = new System.Drawing.Point(6, 19);
            this.IncluirPdfPartirPrimeiraRadioButton.Name = "IncluirPdfPartirPrimeiraRadioButton";
            this.IncluirPdfPartirPrimeiraRadioButton.Size = new System.Drawing.Size(115, 17);
            this.IncluirPdfPartirPrimeiraRadioButton.TabIndex = 4;
            this.IncluirPdfPartirPrimeiraRadioButton.Text = "Da Primeira Página";
            this.IncluirPdfPartirPrimeiraRadioButton.UseVisualStyleBackColor = true;
            // 
            // ProgressoPanel
            // 
            this.ProgressoPanel.AutoSize = true;
            this.ProgressoPanel.Controls.Add(this.PassoProgressBar);
            this.ProgressoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProgressoPanel.Location = new System.Drawing.Point(0, 178);
            this.ProgressoPanel.Name = "ProgressoPanel";
            this.ProgressoPanel.Size = new System.Drawing.Size(350, 32);
            this.ProgressoPanel.TabIndex = 3;
            // 
            // PassoProgressBar
            // 
            this.PassoProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PassoProgressBar.Location = new System.Drawing.Point(3, 6);
            this.PassoProgressBar.Name = "PassoProgressBar";
            this.PassoProgressBar.Size = new System.Drawing.Size(344, 23);
            this.PassoProgressBar.TabIndex = 1;
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.OkButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 210);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(350, 32);
            this.BotoesPanel.TabIndex = 4;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(191, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(272, 6);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // BackgroundWorker
            // 
            this.BackgroundWorker.WorkerReportsProgress = true;
            this.BackgroundWorker.WorkerSupportsCancellation = true;
            this.BackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorkerProgressChanged);
            this.BackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerRunWorkerCompleted);
            // 
            // ArquivoOperacoesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.ProgressoPanel);
            this.Controls.Add(this.ExcluirPdfPanel);
            this.Controls.Add(this.IncluirPdfPanel);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(350, 0);
            this.Name = "ArquivoOperacoesView";
            this.Size = new System.Drawing.Size(350, 242);
            this.ExcluirPdfPanel.ResumeLayout(false);
            this.ExcluirPdfPanel.PerformLayout();
            this.IncluirPdfPanel.ResumeLayout(false);
            this.IncluirPdfPanel.PerformLayout();
            this.IncluirPdfDispositivoGroupBox.ResumeLayout(false);
            this.IncluirPdfDispositivoGroupBox.PerformLayout();
            this.IncluirPdfPartirGroupBox.ResumeLayout(false);
            this.IncluirPdfPartirGroupBox.PerformLayout();
            this.ProgressoPanel.ResumeLayout(false);
            this.BotoesPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel IncluirPdfPanel;
        private System.Windows.Forms.Panel ExcluirPdfPanel;
        private System.Windows.Forms.Label ExcluirPdfIntervaloLabel;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox ExcluirPdfIntervaloPaginasTextBox;
        private System.Windows.Forms.GroupBox IncluirPdfPartirGroupBox;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox IncluirPdfPartirPaginaTextBox;
        private System.Windows.Forms.RadioButton IncluirPdfPartirPaginaRadioButton;
        private System.Windows.Forms.RadioButton IncluirPdfPartirUltimaRadioButton;
        private System.Windows.Forms.RadioButton IncluirPdfPartirPrimeiraRadioButton;
        private System.Windows.Forms.GroupBox IncluirPdfDispositivoGroupBox;
        private System.Windows.Forms.RadioButton IncluirPdfDispositivoComputadorRadioButton;
        private System.Windows.Forms.RadioButton IncluirPdfDispositivoScannerRadioButton;
        private System.Windows.Forms.RadioButton IncluirPdfDispositivoSubDocumentoRadioButton;
        private System.Windows.Forms.RadioButton IncluirPdfDispositivoDocumentoRadioButton;
        private System.Windows.Forms.Panel ProgressoPanel;
        private System.Windows.Forms.ProgressBar PassoProgressBar;
        private System.Windows.Forms.Panel BotoesPanel;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Button OkButton;
        private System.ComponentModel.BackgroundWorker BackgroundWorker;
    }
}
