/*
 * One check box of a CheckBoxComboBox's list. Callers keep their model in Tag and read Checked;
 * the combo passes each change on through its CheckBoxCheckedChanged event, with the item as
 * sender.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox
{
    [ToolboxItem(false)]
    public class CheckBoxComboBoxItem : CheckBox
    {
        public CheckBoxComboBoxItem(string texto)
        {
            Text = texto;
            AutoSize = true;
            Margin = new Padding(3, 1, 3, 1);
        }
    }
}
