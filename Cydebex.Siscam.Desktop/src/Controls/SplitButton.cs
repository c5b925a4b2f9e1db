/*
 * Button with a split part at its right edge, PushButtonWidth pixels wide and marked with a
 * down arrow. Pressing the split part opens the button's ContextMenuStrip under it instead of
 * clicking; the rest of the button, the keyboard and PerformClick click as usual. With ShowSplit
 * off, or without a menu, it is a plain button.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class SplitButton : Button
    {
        private int _pushButtonWidth = 14;
        private bool _showSplit = true;

        [DefaultValue(14)]
        public int PushButtonWidth
        {
            get { return _pushButtonWidth; }
            set
            {
                _pushButtonWidth = value;
                Invalidate();
            }
        }

        [DefaultValue(true)]
        public bool ShowSplit
        {
            get { return _showSplit; }
            set
            {
                _showSplit = value;
                Invalidate();
            }
        }

        private bool TemSplit
        {
            get { return ShowSplit && ContextMenuStrip != null; }
        }

        private Rectangle SplitRectangle
        {
            get { return new Rectangle(ClientRectangle.Right - PushButtonWidth, 0, PushButtonWidth, ClientRectangle.Height); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The press in the split part never reaches the button, so no click follows it.
            if (TemSplit && e.Button == MouseButtons.Left && SplitRectangle.Contains(e.Location))
            {
                ContextMenuStrip.Show(this, new Point(0, Height), ToolStripDropDownDirection.BelowRight);
                return;
            }
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (!TemSplit) return;

            var split = SplitRectangle;
            var cor = Enabled ? SystemColors.ControlText : SystemColors.GrayText;
            using (var caneta = new Pen(SystemColors.ControlDark))
            {
                pevent.Graphics.DrawLine(caneta, split.Left, split.Top + 4, split.Left, split.Bottom - 5);
            }
            var meio = new Point(split.Left + split.Width / 2, split.Top + split.Height / 2);
            using (var pincel = new SolidBrush(cor))
            {
                pevent.Graphics.FillPolygon(pincel, new[]
                {
                    new Point(meio.X - 3, meio.Y - 1),
                    new Point(meio.X + 4, meio.Y - 1),
                    new Point(meio.X, meio.Y + 3)
                });
            }
        }
    }
}
