/*
 * A borderless, topmost startup window, centered on screen, that shows a logo and a status line
 * while the application loads. Log, Mostrar, Ocultar and Fechar set the text, the visibility and
 * the wait cursor. Log and Mostrar pump pending messages so the window repaints during long work
 * on the interface thread.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Desktop.Properties;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class SplashScreen : Form
    {
        private System.ComponentModel.IContainer components;

        private Label InicializandoLabel;
        private PictureBox pictureBox1;
        private Panel FundoPanel;

        public SplashScreen()
        {
            InitializeComponent();
            // A Logo.png in the folder above the startup path replaces the built-in logo when the
            // file exists.
            var arquivo = Path.Combine(Application.StartupPath, @"..\Logo.png");
            if (File.Exists(arquivo))
            {
                pictureBox1.Image = new Bitmap(arquivo);
            }
        }

        public void Log(string texto)
        {
            InicializandoLabel.Text = texto;
            Application.DoEvents();
        }

        public void Mostrar()
        {
            Cursor.Current = Cursors.WaitCursor;
            Show();
            Application.DoEvents();
        }
        
        public void Ocultar()
        {
            Hide();
            Cursor.Current = Cursors.Default;
        }

        public void Fechar()
        {
            Close();
            Cursor.Current = Cursors.Default;
        }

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
            InicializandoLabel = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            FundoPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            FundoPanel.SuspendLayout();
            SuspendLayout();
            // 
            // InicializandoLabel
            // 
            InicializandoLabel.AutoSize = true;
            InicializandoLabel.Location = new System.Drawing.Point(8, 239);
            InicializandoLabel.Name = "InicializandoLabel";
            InicializandoLabel.Size = new System.Drawing.Size(74, 13);
            InicializandoLabel.TabIndex = 1;
            InicializandoLabel.Text = "Inicializando...";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.LogoCydebex;
            pictureBox1.Location = new System.Drawing.Point(4, 2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(463, 234);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 2;
            pictureBox1.TabStop = false;
            // 
            // FundoPanel
            // 
            FundoPanel.BackColor = System.Drawing.Color.White;
            FundoPanel.Controls.Add(pictureBox1);
            FundoPanel.Controls.Add(InicializandoLabel);
            FundoPanel.Location = new System.Drawing.Point(2, 2);
            FundoPanel.Name = "FundoPanel";
            FundoPanel.Size = new System.Drawing.Size(468, 267);
            FundoPanel.TabIndex = 3;
            // 
            // SplashScreen
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            ClientSize = new System.Drawing.Size(472, 271);
            Controls.Add(FundoPanel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "SplashScreen";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Inicializando...";
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            FundoPanel.ResumeLayout(false);
            FundoPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
