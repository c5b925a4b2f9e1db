/*
 * Treats DataGridViewRadioButtonColumn cells as a single choice per column. Clicking an empty cell
 * clears the column and marks that cell "Selected". Painting draws the radio button and marks the
 * paint as handled.
 */
using System;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls {
    public class CustomDataGridView : DataGridView {
        protected override void OnCellClick(DataGridViewCellEventArgs e) {
            // Row -1 is the column header, which holds no radio value.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) {
                DataGridViewCell cell = base[e.ColumnIndex, e.RowIndex];
                if ((cell.OwningColumn) is DataGridViewRadioButtonColumn
                    && cell.FormattedValue.ToString().Length == 0) {
                    for (int i = 0; i < this.RowCount; i++) {
                        base[e.ColumnIndex, i].Value = String.Empty;
                    }
                    cell.Value = "Selected";
                }
            }
            base.OnCellClick(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e) {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) {
                // Paints the background, then the button. Handled stops the default text painting.
                if (Columns[e.ColumnIndex] is DataGridViewRadioButtonColumn) {
                    e.PaintBackground(e.CellBounds, true);
                    DataGridViewRadioButtonColumn.Paint(e.Graphics,
                        e.CellBounds,
                        e.FormattedValue.ToString().Length > 0);
                    e.Handled = true;
                }
            }
            base.OnCellPainting(e);
        }
    }
}
