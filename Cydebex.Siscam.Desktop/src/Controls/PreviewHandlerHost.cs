/*
 * Stand-in for the Windows shell preview-handler host, which loads a file's registered preview
 * component through COM and has no counterpart under Mono. This plain control shows a loaded
 * picture, the text of a text file, or else the file's name with NoPreviewHandlerText; with
 * nothing loaded it shows its Text. Load replaces the file shown and Unload lets it go; both raise
 * PreviewUnload when a file was shown, so the owner can delete its temporary copy.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class PreviewHandlerHost : Control
    {
        private static readonly string[] ExtensoesImagem = { ".bmp", ".gif", ".jpeg", ".jpg", ".png", ".tif", ".tiff" };
        private static readonly string[] ExtensoesTexto = { ".csv", ".htm", ".html", ".ini", ".json", ".log", ".sql", ".txt", ".xml" };

        private readonly Label _mensagemLabel;
        private readonly TextBox _conteudoTextBox;
        private readonly PictureBox _imagemPictureBox;
        private string _caminho;

        public PreviewHandlerHost()
        {
            PreviewDefaultText = "Selecione um documento para visualizar";
            PreviewLoadingText = "Carregando visualização...";
            NoPreviewHandlerText = "Nenhuma visualização disponível";
            CannotCreateClassText = "Não foi possível criar a classe";

            _mensagemLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = PreviewDefaultText };
            _conteudoTextBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Visible = false };
            _imagemPictureBox = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Visible = false };
            Controls.Add(_mensagemLabel);
            Controls.Add(_conteudoTextBox);
            Controls.Add(_imagemPictureBox);
            base.Text = PreviewDefaultText;
        }

        public event EventHandler PreviewUnload;

        [DefaultValue("Selecione um documento para visualizar")]
        public string PreviewDefaultText { get; set; }

        [DefaultValue("Carregando visualização...")]
        public string PreviewLoadingText { get; set; }

        [DefaultValue("Nenhuma visualização disponível")]
        public string NoPreviewHandlerText { get; set; }

        /// <summary>
        /// Message of the Windows host for a preview component it cannot create; kept for the
        /// callers that set it, since no component is created here.
        /// </summary>
        [DefaultValue("Não foi possível criar a classe")]
        public string CannotCreateClassText { get; set; }

        /// <summary>
        /// The message shown while no file is loaded.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                _mensagemLabel.Text = value;
            }
        }

        public void Load(string caminho)
        {
            Unload();
            Mostrar(_mensagemLabel, PreviewLoadingText);
            _caminho = caminho;
            var extensao = (Path.GetExtension(caminho) ?? string.Empty).ToLowerInvariant();
            if (ExtensoesImagem.Contains(extensao))
            {
                // A copy of the picture is kept, so the file itself stays free to be deleted.
                using (var imagem = Image.FromFile(caminho))
                    _imagemPictureBox.Image = new Bitmap(imagem);
                Mostrar(_imagemPictureBox, null);
            }
            else if (ExtensoesTexto.Contains(extensao))
            {
                _conteudoTextBox.Text = File.ReadAllText(caminho);
                Mostrar(_conteudoTextBox, null);
            }
            else
            {
                Mostrar(_mensagemLabel, Path.GetFileName(caminho) + Environment.NewLine + NoPreviewHandlerText);
            }
        }

        public void Unload()
        {
            if (_caminho == null) return;
            _caminho = null;
            if (_imagemPictureBox.Image != null)
            {
                _imagemPictureBox.Image.Dispose();
                _imagemPictureBox.Image = null;
            }
            _conteudoTextBox.Clear();
            Mostrar(_mensagemLabel, Text);
            PreviewUnload?.Invoke(this, EventArgs.Empty);
        }

        private void Mostrar(Control controle, string mensagem)
        {
            if (mensagem != null) _mensagemLabel.Text = mensagem;
            _mensagemLabel.Visible = controle == _mensagemLabel;
            _conteudoTextBox.Visible = controle == _conteudoTextBox;
            _imagemPictureBox.Visible = controle == _imagemPictureBox;
            if (controle == _mensagemLabel) _mensagemLabel.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Unload();
            base.Dispose(disposing);
        }
    }
}
