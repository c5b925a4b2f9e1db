/*
 * Grid column whose cells are edited with a regex-restricted box; the pattern is kept on the
 * column and, when changed, pushed to the template cell and, through CellValue, to the cells.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    [ToolboxBitmap(typeof(TextBox))]
    public class DataGridViewRegexMaskedTextColumn : DataGridViewColumnEx<DataGridViewRegexMaskedTextCell>
    {
        private string _regex;

        public DataGridViewRegexMaskedTextColumn() : this(string.Empty)
        {
        }

        public DataGridViewRegexMaskedTextColumn(string regexPattern) : base(new DataGridViewRegexMaskedTextCell())
        {
            SortMode = DataGridViewColumnSortMode.Automatic;
            _regex = regexPattern;
            ((DataGridViewRegexMaskedTextCell) CellTemplate).RegexPattern = regexPattern;
        }

        public override object Clone()
        {
            // The copy gets this column's pattern and its own clone of the template cell, so the
            // two columns never share a template instance.
            var o = (DataGridViewRegexMaskedTextColumn) base.Clone();
            o.RegexPattern = _regex;
            o.CellTemplate = (DataGridViewRegexMaskedTextCell) CellTemplate.Clone();
            return o;
        }

        public string RegexPattern
        {
            get { return _regex; }
            set
            {
                // Skipping an unchanged value avoids touching every cell.
                if (_regex == value) return;
                _regex = value;
                ((DataGridViewRegexMaskedTextCell) CellTemplate).RegexPattern = value;
                CellValue(cell => cell.RegexPattern = value);
            }
        }
    }
}
