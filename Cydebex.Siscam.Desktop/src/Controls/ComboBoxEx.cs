/*
 * Suppresses SelectedValueChanged while no DataSource is bound, so handlers never run on an
 * unbound list.
 */
using System;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class ComboBoxEx : ComboBox
    {
        protected override void OnSelectedValueChanged(EventArgs e)
        {
            if (DataSource == null)
            {
                return;
            }

            base.OnSelectedValueChanged(e);
        }
    }
}
