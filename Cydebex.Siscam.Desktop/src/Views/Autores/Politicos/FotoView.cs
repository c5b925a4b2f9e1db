/*
 * Shows a stored photo at its natural size: Carregar turns the file's bytes into a bitmap, puts it
 * in an auto-sizing picture box inside a scrolling panel, and makes the image size the view's
 * minimum size.
 */
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Dados.Models;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace Cydebex.Siscam.Desktop.Views.Autores.Politicos
{
	public class FotoView : BaseView
	{
		#region Fields

		private System.ComponentModel.IContainer components;
		private Panel FotoPanel;
		private PictureBox FotoPictureBox;

		#endregion

		#region Constructors

		public FotoView(IServiceLocator serviceLocator)
			: base(serviceLocator)
		{
			InitializeComponent();
		}

		#endregion

		#region Methods
		
		public void Carregar(ArquivoModel arquivo)
		{
			base.Carregar();
			// The stream is left open because GDI+ reads from it for as long as the bitmap lives.
			var imagem = new Bitmap(new MemoryStream(ArquivoModelService.ReadAllBytes(arquivo)));
			var anterior = FotoPictureBox.Image;
			FotoPictureBox.Image = imagem;
			if (anterior != null)
			{
				anterior.Dispose();
			}
			
			// An 800x600 photo keeps the view at least 800x600.
			this.MinimumSize = imagem.Size;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			if (disposing && FotoPictureBox != null && FotoPictureBox.Image != null)
			{
				FotoPictureBox.Image.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#endregion

		#region Designer

		private void InitializeComponent()
		{
			this.FotoPanel = new Panel();
			this.FotoPictureBox = new PictureBox();
			this.FotoPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FotoPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// FotoPanel
			// 
			this.FotoPanel.AutoScroll = true;
			this.FotoPanel.Controls.Add(this.FotoPictureBox);
			this.FotoPanel.Dock = DockStyle.Fill;
			this.FotoPanel.Location = new Point(0, 0);
			this.FotoPanel.Name = "FotoPanel";
			this.FotoPanel.Size = new Size(793, 536);
			this.FotoPanel.TabIndex = 0;
			// 
			// FotoPictureBox
			// 
			this.FotoPictureBox.Dock = DockStyle.Top;
			this.FotoPictureBox.Location = new Point(0, 0);
			this.FotoPictureBox.Name = "FotoPictureBox";
			this.FotoPictureBox.Size = new Size(793, 536);
			this.FotoPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			this.FotoPictureBox.TabIndex = 1;
			this.FotoPictureBox.TabStop = false;
			// 
			// FotoView
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.FotoPanel);
			this.FixedSize = true;
			this.Name = "FotoView";
			this.Size = new Size(793, 536);
			this.FotoPanel.ResumeLayout(false);
			this.FotoPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.FotoPictureBox)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
