/*
 * Grid text cell holding a regular expression pattern, edited with the regex masked editing
 * control; Clone copies the pattern so copied cells keep it.
 */
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class DataGridViewRegexMaskedTextCell : DataGridViewTextBoxCellEx<DataGridViewRegexMaskedTextEditingControl>
    {
        public DataGridViewRegexMaskedTextCell()
        {
            RegexPattern = string.Empty;
        }

        public string RegexPattern { get; set; }

        public override object Clone()
        {
            DataGridViewRegexMaskedTextCell clone = (DataGridViewRegexMaskedTextCell)base.Clone();

            clone.RegexPattern = RegexPattern;

            return clone;
        }
    }
}
