/*
 * A bordered, window-colored panel for a dropdown list, sized between 1x1 and 500x500 pixels and
 * redrawn on every resize. Each message goes first to the parent Popup's ProcessResizing, and
 * messages it handles are not passed on.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox
{
    [ToolboxItem(false)]
    public class CheckBoxComboBoxListControlContainer : UserControl
    {
        public CheckBoxComboBoxListControlContainer()
        {
            BackColor = SystemColors.Window;
            BorderStyle = BorderStyle.FixedSingle;
            AutoScaleMode = AutoScaleMode.Inherit;
            ResizeRedraw = true;
            MinimumSize = new Size(1, 1);
            MaximumSize = new Size(500, 500);
        }

        protected override void WndProc(ref Message m)
        {
            if ((Parent as Popup).ProcessResizing(ref m)) return;

            base.WndProc(ref m);
        }
    }
}
