/*
 * Look given to every check box of a CheckBoxComboBox's list; the combo applies it to each item
 * when the list is built.
 */
using System.ComponentModel;
using System.Drawing;

namespace Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class CheckBoxProperties
    {
        public CheckBoxProperties()
        {
            ForeColor = SystemColors.ControlText;
        }

        public Color ForeColor { get; set; }

        public void AplicarEm(CheckBoxComboBoxItem item)
        {
            item.ForeColor = ForeColor;
        }
    }
}
