/*
 * Marks a grid column whose cells are drawn as radio buttons. A non-empty formatted value draws as
 * checked. CustomDataGridView handles the clicks and the painting.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Cydebex.Siscam.Desktop.Controls {
    public class DataGridViewRadioButtonColumn : DataGridViewTextBoxColumn {
        internal const int radioButtonSize = 14;
        public DataGridViewRadioButtonColumn() : base() {
            // Read-only, so cells are never edited. Clicks set their values.
            this.ReadOnly = true;
        }

        internal static void Paint(Graphics g, Rectangle cellBounds, bool state) {
            cellBounds.Inflate(-1, -1);
            Brush b = new SolidBrush(SystemColors.Control);
            g.FillRectangle(b, cellBounds);
            // Shrinks the height to about the 14-pixel button. A 22-pixel cell is 20 after the
            // first inflate, and -(20-14)/2 = -3 leaves 14, centred.
            cellBounds.Inflate(0, -(cellBounds.Height - radioButtonSize) / 2);
            ControlPaint.DrawRadioButton(g, cellBounds, state ? ButtonState.Checked : ButtonState.Normal);
            b.Dispose();
        }
    }
}
