/*
 * Base column for grids whose cells are of type T. It lets derived columns push a setting into the
 * cell of every existing row through CellValue.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class DataGridViewColumnEx<T> : DataGridViewColumn
        where T : DataGridViewTextBoxCell
    {
        public DataGridViewColumnEx(T cell) : base(cell)
        {

        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                if (value != null && !typeof(T).IsAssignableFrom(value.GetType()))
                {
                    throw new InvalidCastException("Cell type is not based upon the MaskedTextBoxCell.");
                }

                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Runs action on this column's cell in each row. Rows are fetched with SharedRow, so they
        /// are not unshared. Cells of another type are skipped, and nothing happens before the
        /// column is added to a grid.
        /// </summary>
        protected void CellValue(Action<T> action)
        {
            if (DataGridView == null)
            {
                return;
            }

            var collection = DataGridView.Rows;

            for (int i = 0, n = collection.Count; i < n; i++)
            {
                var cell = (collection.SharedRow(i).Cells[Index]) as T;

                if (cell != null)
                {
                    action(cell);
                }
            }
        }
    }
}
