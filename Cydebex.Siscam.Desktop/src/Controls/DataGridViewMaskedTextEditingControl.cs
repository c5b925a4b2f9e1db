/*
 * Masked text box that serves as the grid's editing control for masked text cells. When editing
 * starts, it copies the cell style and, for a DataGridViewMaskedTextCell, the mask settings and
 * text. The key filter keeps caret keys while they can still move inside the text. Gaining focus
 * clears the cell's error marking. Losing focus writes the text back to the cell and tints the
 * cell Bisque if the cell then has error text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class DataGridViewMaskedTextEditingControl : MaskedTextBox, IDataGridViewEditingControl
    {
        #region IDataGridViewEditingControl

        public DataGridViewMaskedTextEditingControl()
        {
            Mask = string.Empty;
            // No border, so the control blends into the cell it covers.
            BorderStyle = BorderStyle.None;
        }

        public DataGridView EditingControlDataGridView { get; set; }

        public object EditingControlFormattedValue
        {
            get
            {
                return Text;
            }
            set
            {
                // Setting the value also marks the grid's current cell dirty through
                // NotifyDataGridViewOfValueChange.
                Text = value.ToString();

                NotifyDataGridViewOfValueChange();
            }
        }

        /// <summary>
        /// Raises the changed flag and, when attached to a grid, reports the current cell as dirty
        /// so the grid will commit the edit.
        /// </summary>
        protected virtual void NotifyDataGridViewOfValueChange()
        {
            EditingControlValueChanged = true;

            if (EditingControlDataGridView != null)
            {
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
        }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged { get; set; }

        public Cursor EditingPanelCursor
        {
            get
            {
                return Cursor;
            }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;

            TextAlign = TranslateAlignment(dataGridViewCellStyle.Alignment);

            // EditingControlDataGridView must already be set here. Cells of another type keep
            // whatever mask the control last had.
            DataGridViewMaskedTextCell cell = EditingControlDataGridView.CurrentCell as DataGridViewMaskedTextCell;

            if (cell == null)
            {
                return;
            }

            // The mask is set before Text, so the text is laid into the new mask rather than the
            // previous cell's.
            Mask = cell.Mask;
            PromptChar = cell.PromptChar;
            SkipLiterals = cell.SkipLiterals;
            ValidatingType = cell.ValidatingType;
            Text = cell.FormattedValue?.ToString() ?? "";
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // A true result keeps the key in the control. Otherwise the final line decides: for
            // example, Left with no selection and the caret at 0 goes to the grid when the grid
            // wants it.
            switch (key & Keys.KeyCode)
            {
                case Keys.Right:
                    {
                        if (SelectionLength != 0 || SelectionStart != TextLength)
                        {
                            return true;
                        }
                        break;
                    }
                case Keys.Left:
                    {
                        if (SelectionLength != 0 || SelectionStart != 0)
                        {
                            return true;
                        }
                        break;
                    }
                case Keys.Home:
                case Keys.End:
                    {
                        if (SelectionLength != TextLength)
                        {
                            return true;
                        }
                        break;
                    }
                case Keys.Delete:
                    {
                        if (SelectionLength > 0 || SelectionStart < TextLength)
                        {
                            return true;
                        }
                        break;
                    }
                // Page Down and Page Up stay in the control only while the value is flagged
                // changed.
                case Keys.Next:
                case Keys.Prior:
                    {
                        if (EditingControlValueChanged)
                        {
                            return true;
                        }
                        break;
                    }
                case Keys.F2:
                    {
                        return true;
                    }
            }

            // Any other key goes to the control unless the grid wants it.
            return !dataGridViewWantsInputKey;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // The whole text is always selected, whatever selectAll says.
            SelectAll();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            // Focus sets the changed flag; losing focus clears it.
            EditingControlValueChanged = true;

            if (EditingControlDataGridView == null)
            {
                return;
            }

            // Resets the cell's back color to that of its column template and clears the error
            // text, undoing the Bisque marking from a previous leave. Needs a current cell.
            EditingControlDataGridView.CurrentCell.Style.BackColor = EditingControlDataGridView.Columns[EditingControlDataGridView.CurrentCell.ColumnIndex].CellTemplate.Style.BackColor;
            EditingControlDataGridView.CurrentCell.ErrorText = null;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            EditingControlValueChanged = false;

            // The mask format is switched only to read the typed characters and is then restored,
            // so the value written below is read with the original format.
            var old = TextMaskFormat;

            TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;

            string valor = Text;

            TextMaskFormat = old;

            // Input with no typed characters leaves the cell value untouched.
            if (EditingControlDataGridView != null && !string.IsNullOrEmpty(valor))
            {
                EditingControlDataGridView.CurrentCell.Value = Text;

                // If the cell carries error text after the assignment, it is tinted Bisque.
                if (!string.IsNullOrEmpty(EditingControlDataGridView.CurrentCell.ErrorText))
                {
                    EditingControlDataGridView.CurrentCell.Style.BackColor = Color.Bisque;
                }
            }
        }

        #endregion

        /// <summary>
        /// Maps the top, middle and bottom variants of each alignment to one horizontal alignment;
        /// NotSet or any other value throws ArgumentException.
        /// </summary>
        private static HorizontalAlignment TranslateAlignment(DataGridViewContentAlignment align)
        {
            switch (align)
            {
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.BottomLeft:
                    return HorizontalAlignment.Left;
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    return HorizontalAlignment.Center;
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    return HorizontalAlignment.Right;
                default:
                    throw new ArgumentException("Error: Invalid Content Alignment!");
            }
        }
    }
}
