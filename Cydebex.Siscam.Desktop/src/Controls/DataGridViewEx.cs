/*
 * Sends every cell click to OnCellContentClick, so CellContentClick fires anywhere in a cell and
 * CellClick is not raised.
 */
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls {
    class DataGridViewEx : DataGridView {
        protected override void OnCellClick(DataGridViewCellEventArgs e) {
            this.OnCellContentClick(e);
        }

    }
}
