/*
 * Lets a DataGridView cell be edited with the pattern-restricted text box. The grid hosts this
 * control and passes it the cell style, from which it takes the font, colors, alignment and the
 * current cell's pattern. Edits flow back through EditingControlFormattedValue, which marks the
 * cell dirty, and on losing focus the trimmed text is also written into the current cell's Value.
 * Focus changes drive the error display: entering clears it, and leaving tints the cell if an
 * error text remains.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class DataGridViewRegexMaskedTextEditingControl : RegexMaskedTextBox, IDataGridViewEditingControl
    {
        public DataGridViewRegexMaskedTextEditingControl() : base()
        {
            this.BorderStyle = BorderStyle.None;
        }

        public DataGridView EditingControlDataGridView { get; set; }

        /// <summary>
        /// The getter returns the inherited Text, which is trimmed and throws ValidacaoExcecao when
        /// the box is required, enabled, visible and blank. The setter needs a non-null value and
        /// flags the grid even when nothing changed.
        /// </summary>
        public object EditingControlFormattedValue
        {
            get { return this.Text; }
            set
            {
                this.Text = value.ToString();
                this.NotifyDataGridViewOfValueChange();
            }
        }

        /// <summary>
        /// Marks the current cell dirty so the grid later commits through
        /// GetEditingControlFormattedValue; with no grid attached, only the flag is set.
        /// </summary>
        protected virtual void NotifyDataGridViewOfValueChange()
        {
            EditingControlValueChanged = true;
            if (EditingControlDataGridView != null)
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged { get; set; }

        public Cursor EditingPanelCursor { get { return base.Cursor; } }

        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;
            TextAlign = TranslateAlignment(dataGridViewCellStyle.Alignment);

            // Needs EditingControlDataGridView to be set; other cell types leave the current
            // pattern unchanged.
            var cell = EditingControlDataGridView.CurrentCell as DataGridViewRegexMaskedTextCell;
            if (cell == null) return;
            RegexPattern = cell.RegexPattern;
        }

        /// <summary>
        /// True means the control keeps the key instead of the grid moving between cells: Left
        /// while a selection exists or the caret is past the start, page keys only after an edit,
        /// and Backspace and F2 always.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            switch (key & Keys.KeyCode)
            {
                case Keys.Right:
                    {
                        if ((SelectionLength != 0) || (SelectionStart != TextLength))
                            return true;
                        break;
                    }
                case Keys.Left:
                    {
                        if ((SelectionLength != 0) || (SelectionStart != 0))
                            return true;
                        break;
                    }
                case Keys.Home:
                case Keys.End:
                    {
                        if (SelectionLength != TextLength)
                            return true;
                        break;
                    }
                case Keys.Next:
                case Keys.Prior:
                    {
                        if (EditingControlValueChanged)
                            return true;
                        break;
                    }
                case Keys.Delete:
                    {
                        if ((SelectionLength > 0) || (SelectionStart < TextLength))
                            return true;
                        break;
                    }
                case Keys.Back: return true;
                case Keys.F2: return true;
            }

            // Keys not decided above go to the pattern test as their KeysConverter name.
            var converter = new KeysConverter();
            return OnKeyPress(converter.ConvertToString(key));
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        /// <summary>
        /// selectAll is ignored; the whole text is always selected.
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            SelectAll();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            EditingControlValueChanged = true;
            if (EditingControlDataGridView == null) return;
            // Restores the column template's back color, undoing the bisque tint set in
            // OnLostFocus, and clears the error text.
            EditingControlDataGridView.CurrentCell.Style.BackColor = EditingControlDataGridView.Columns[EditingControlDataGridView.CurrentCell.ColumnIndex].CellTemplate.Style.BackColor;
            EditingControlDataGridView.CurrentCell.ErrorText = null;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            EditingControlValueChanged = false;
            // Blank text leaves the cell value as it was.
            if (EditingControlDataGridView == null || string.IsNullOrEmpty(this.Text)) return;
            EditingControlDataGridView.CurrentCell.Value = Text;
            // The tint stays until the editor gets focus again.
            if(!string.IsNullOrEmpty(EditingControlDataGridView.CurrentCell.ErrorText))
                EditingControlDataGridView.CurrentCell.Style.BackColor = Color.Bisque;
        }


        /// <summary>
        /// Maps the nine grid alignments to their horizontal part, so TopRight, MiddleRight and
        /// BottomRight all give Right; NotSet or any other value throws ArgumentException.
        /// </summary>
        private static HorizontalAlignment TranslateAlignment(DataGridViewContentAlignment align)
        {
            switch (align)
            {
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.BottomLeft:
                    {
                        return HorizontalAlignment.Left;
                    }
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    {
                        return HorizontalAlignment.Center;
                    }
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    {
                        return HorizontalAlignment.Right;
                    }
                default:
                    {
                        throw new ArgumentException("Error: Invalid Content Alignment!");
                    }
            }
        }
    }
}
