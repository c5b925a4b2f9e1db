/*
 * Adds a context menu to a tool strip button that opens on a right mouse press at the cursor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls {
    public class ToolStripButtonEx : ToolStripButton {
        private ContextMenuStrip _contextMenuStrip;
        public ContextMenuStrip ContextMenuStrip {
            get { return this._contextMenuStrip; }
            set { this._contextMenuStrip = value; }
        }
        public ToolStripButtonEx() { }
        public ToolStripButtonEx(String text) : base(text) { }
        public ToolStripButtonEx(Image image) : base(image) { }
        /// <summary>
        /// Converts the button's location within its parent to screen coordinates, then adds the
        /// mouse offset inside the button.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) {
            if (e.Button == MouseButtons.Right && this._contextMenuStrip != null) {
                Point pos = this.Parent.PointToScreen(this.Bounds.Location);
                this._contextMenuStrip.Show(new Point(pos.X + e.X, pos.Y + e.Y));
            }
            base.OnMouseDown(e);
        }
    }
}
