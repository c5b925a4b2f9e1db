/*
 * Borderless drop-down window that shows one control (the list container of a CheckBoxComboBox)
 * under its owner and hides when it loses focus, on Esc, or when a mouse button is pressed
 * anywhere outside it in the program. The container hands every window message to
 * ProcessResizing first; this popup is not resized by hand, so it handles none of them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox
{
    public class Popup : Form, IMessageFilter
    {
        public Popup(Control conteudo)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            conteudo.Dock = DockStyle.Fill;
            Controls.Add(conteudo);
        }

        /// <summary>
        /// Opens under the owner, as wide as it and altura pixels tall.
        /// </summary>
        public void Mostrar(Control dono, int altura)
        {
            Location = dono.PointToScreen(new Point(0, dono.Height));
            Size = new Size(dono.Width, altura);
            if (!Visible) Show(dono.FindForm());
            Activate();
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Hide();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) Application.AddMessageFilter(this);
            else Application.RemoveMessageFilter(this);
        }

        /// <summary>
        /// Watches the program's mouse presses (left, right, middle, in and outside client areas)
        /// while the popup is shown; it lets every message through.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x0201:
                case 0x0204:
                case 0x0207:
                case 0x00A1:
                case 0x00A4:
                    if (!Contem(Control.FromHandle(m.HWnd))) Hide();
                    break;
            }
            return false;
        }

        private bool Contem(Control controle)
        {
            for (var c = controle; c != null; c = c.Parent)
                if (c == this) return true;
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            Application.RemoveMessageFilter(this);
            base.Dispose(disposing);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Hide();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        public bool ProcessResizing(ref Message m)
        {
            return false;
        }
    }
}
