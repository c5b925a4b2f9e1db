/*
 * Drop-down window that shows one control (the list container of a CheckBoxComboBox) under its
 * owner and closes when the user clicks elsewhere. The container hands every window message to
 * ProcessResizing first; this popup is not resized by hand, so it handles none of them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox
{
    public class Popup : ToolStripDropDown
    {
        private readonly ToolStripControlHost _host;

        public Popup(Control conteudo)
        {
            AutoSize = false;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            _host = new ToolStripControlHost(conteudo)
            {
                AutoSize = false,
                Padding = Padding.Empty,
                Margin = Padding.Empty
            };
            Items.Add(_host);
        }

        public Control Conteudo
        {
            get { return _host.Control; }
        }

        /// <summary>
        /// Opens under the owner, as wide as it and as tall as the content asks, within the
        /// container's size limits.
        /// </summary>
        public void Mostrar(Control dono, int altura)
        {
            var tamanho = new Size(dono.Width, altura);
            _host.Size = tamanho;
            Conteudo.Size = tamanho;
            Size = tamanho;
            Show(dono, new Point(0, dono.Height));
        }

        public bool ProcessResizing(ref Message m)
        {
            return false;
        }
    }
}
