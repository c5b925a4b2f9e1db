/*
 * Makes a set of menu items act like radio buttons. Each item checks on click and keeps its menu
 * open, and when one item changes the others are unchecked, so at most one stays checked. Checked
 * returns the first checked item, or null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class ToolStripMenuItemRadioGroup
    {
        private readonly List<ToolStripMenuItem> _items;
        private bool _changing;

        public ToolStripMenuItemRadioGroup(params ToolStripMenuItem[] radioItem)
        {
            _items = new List<ToolStripMenuItem>(radioItem);
            foreach (var item in _items)
            {
                item.CheckOnClick = true;
                item.DisableAutoClose();
                item.CheckedChanged += MenuItemCheckedChanged;
                item.Tag = this;
            }
        }

        private void MenuItemCheckedChanged(object sender, System.EventArgs eventArgs)
        {
            // The flag stops the unchecking below from re-entering this handler once for each
            // item.
            if (_changing) return;
            _changing = true;

            var check = sender as ToolStripMenuItem;
            if (check == null) return;

            if (!(check.Tag is ToolStripMenuItemRadioGroup)) return;

            foreach (var item in _items)
                if (item != check) item.Checked = false;
            
            _changing = false;
        }

        public ToolStripMenuItem Checked
        {
            get { return _items.FirstOrDefault(f => f.Checked); }
        }
    }
}
