/*
 * Combo box whose drop-down is a list of check boxes, one per entry of Items. CheckBoxItems holds
 * a leading item for the combo's own line at position 0, so entry i of Items has its check box at
 * position i + 1; the list follows Items whenever it is read. CheckAll and UncheckAll set every
 * box, Clear empties Items and the list, and CheckBoxCheckedChanged passes each change on with the
 * item as sender. Opening the combo shows the list in a Popup instead of the plain list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox
{
    public class CheckBoxComboBox : ComboBox
    {
        private readonly List<CheckBoxComboBoxItem> _checkBoxItems = new List<CheckBoxComboBoxItem>();
        private readonly FlowLayoutPanel _lista;
        private readonly Popup _popup;
        private CheckBoxProperties _checkBoxProperties = new CheckBoxProperties();

        public CheckBoxComboBox()
        {
            _lista = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                AutoScroll = true
            };
            var container = new CheckBoxComboBoxListControlContainer();
            container.Controls.Add(_lista);
            _popup = new Popup(container);
            _checkBoxItems.Add(NovoItem(string.Empty));
        }

        public event EventHandler CheckBoxCheckedChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CheckBoxProperties CheckBoxProperties
        {
            get { return _checkBoxProperties; }
            set
            {
                _checkBoxProperties = value ?? new CheckBoxProperties();
                foreach (var item in _checkBoxItems) _checkBoxProperties.AplicarEm(item);
            }
        }

        [DefaultValue("")]
        public string DisplayMemberSingleItem { get; set; }

        /// <summary>
        /// The control listing the check boxes inside the drop-down, e.g. to give it the form's
        /// font.
        /// </summary>
        [Browsable(false)]
        public Control DropDownControl
        {
            get { return _lista; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<CheckBoxComboBoxItem> CheckBoxItems
        {
            get
            {
                Sincronizar();
                return _checkBoxItems;
            }
        }

        public void CheckAll()
        {
            foreach (var item in CheckBoxItems) item.Checked = true;
        }

        public void UncheckAll()
        {
            foreach (var item in CheckBoxItems) item.Checked = false;
        }

        public void Clear()
        {
            Items.Clear();
            Sincronizar();
        }

        /// <summary>
        /// Brings the list in line with Items: a box whose text no longer matches its entry is
        /// replaced by a new, unchecked one without Tag, and boxes past the last entry are removed.
        /// </summary>
        private void Sincronizar()
        {
            for (var i = 0; i < Items.Count; i++)
            {
                var texto = GetItemText(Items[i]);
                if (i + 1 < _checkBoxItems.Count && _checkBoxItems[i + 1].Text == texto) continue;

                var item = NovoItem(texto);
                if (i + 1 < _checkBoxItems.Count)
                {
                    Remover(i + 1);
                    _checkBoxItems.Insert(i + 1, item);
                }
                else
                {
                    _checkBoxItems.Add(item);
                }
                _lista.Controls.Add(item);
                _lista.Controls.SetChildIndex(item, i);
            }
            while (_checkBoxItems.Count > Items.Count + 1) Remover(_checkBoxItems.Count - 1);
        }

        private CheckBoxComboBoxItem NovoItem(string texto)
        {
            var item = new CheckBoxComboBoxItem(texto);
            _checkBoxProperties.AplicarEm(item);
            item.CheckedChanged += ItemCheckedChanged;
            return item;
        }

        private void Remover(int indice)
        {
            var item = _checkBoxItems[indice];
            _checkBoxItems.RemoveAt(indice);
            _lista.Controls.Remove(item);
            item.CheckedChanged -= ItemCheckedChanged;
            item.Dispose();
        }

        private void ItemCheckedChanged(object sender, EventArgs e)
        {
            CheckBoxCheckedChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// The plain list is closed as soon as it opens, and the check boxes are shown in its
        /// place.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            BeginInvoke(new Action(AbrirLista));
        }

        private void AbrirLista()
        {
            DroppedDown = false;
            Sincronizar();
            var altura = 2;
            var visiveis = Math.Min(Items.Count, MaxDropDownItems);
            for (var i = 1; i <= visiveis; i++) altura += _checkBoxItems[i].GetPreferredSize(Size.Empty).Height + _checkBoxItems[i].Margin.Vertical;
            _popup.Mostrar(this, Math.Max(altura, ItemHeight + 2));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _popup.Dispose();
            base.Dispose(disposing);
        }
    }
}
