/*
 * Masked text box used as the grid's editing control for regex-checked text. While editing, it
 * takes the cell style and the current cell's pattern. The key filter returns false at the edges
 * of the text so the grid can move to the next cell. On leaving focus it writes the typed
 * characters to the current cell. If RegexPattern is set and the value doesn't match, it records
 * error text and tints the cell Bisque; otherwise it clears the error and paints the cell and its
 * column template white.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class DataGridViewRegexMaskedTextEditingControl : MaskedTextBox, IDataGridViewEditingControl
    {
        public DataGridViewRegexMaskedTextEditingControl()
        {
            // An empty pattern turns the regex check off.
            RegexPattern = String.Empty;
        }

        public string RegexPattern { get; set; }

        #region IDataGridViewEditingControl Members

        public DataGridView EditingControlDataGridView { get; set; }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged { get; set; }

        public Cursor EditingPanelCursor
        {
            get { return Cursor; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;

            TextAlign = TranslateAlignment(dataGridViewCellStyle.Alignment);

            // The current cell's pattern; other cell types leave the current pattern unchanged.
            var cell = EditingControlDataGridView.CurrentCell as DataGridViewRegexMaskedTextCell;
            if (cell != null) RegexPattern = cell.RegexPattern;
        }

        /// <summary>
        /// Each edge case returns false so the grid navigates, and everything else falls through to
        /// the final line. Example: Right with no selection and the caret at the end returns false.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            switch (key & Keys.KeyCode)
            {
                case Keys.Right:
                    if (SelectionLength == 0 && SelectionStart == TextLength)
                    {
                        return false;
                    }
                    break;
                case Keys.Left:
                    if (SelectionLength == 0 && SelectionStart == 0)
                    {
                        return false;
                    }
                    break;
                case Keys.Home:
                case Keys.End:
                    if (SelectionLength == TextLength)
                    {
                        return false;
                    }
                    break;
                case Keys.Next:
                case Keys.Prior:
                    // Page keys are kept by the control only while the changed flag is set.
                    if (EditingControlValueChanged)
                    {
                        return true;
                    }
                    break;
                case Keys.Delete:
                    if (SelectionLength <= 0 && SelectionStart >= TextLength)
                    {
                        return false;
                    }
                    break;
                case Keys.F2:
                    return true;
                default:
                    break;
            }

            // Keys not decided above go to the control unless the grid wants them.
            return !dataGridViewWantsInputKey;
        }

        public object EditingControlFormattedValue
        {
            get
            {
                return Text;
            }
            set
            {
                Text = value.ToString();
                EditingControlValueChanged = true;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            SelectAll();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            EditingControlValueChanged = true;

            if (EditingControlDataGridView == null)
            {
                return;
            }

            // Gaining focus restores the column template's back color and drops the error text
            // left by a failed match.
            EditingControlDataGridView.CurrentCell.Style.BackColor = EditingControlDataGridView.Columns[EditingControlDataGridView.CurrentCell.ColumnIndex].CellTemplate.Style.BackColor;
            EditingControlDataGridView.CurrentCell.ErrorText = null;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            EditingControlValueChanged = false;

            var old = TextMaskFormat;
            
            // Reading Text under ExcludePromptAndLiterals yields only the typed characters, so
            // mask literals and prompt characters never reach the cell or the pattern.
            TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;

            string valor = Text;

            TextMaskFormat = old;

            if (EditingControlDataGridView.CurrentCell != null)
            {
                // Written even when empty, so clearing the box clears the cell value.
                EditingControlDataGridView.CurrentCell.Value = valor;
            }

            bool regex = true;

            // The check runs only with both a pattern and a value; an empty value always counts as
            // valid.
            if (!string.IsNullOrEmpty(RegexPattern) && !string.IsNullOrEmpty(valor))
            {
                // Regex.IsMatch succeeds on a match anywhere in the value, so the pattern \d
                // matches "ab1" unless it is anchored with ^ and $. An invalid pattern throws
                // ArgumentException here.
                if (!Regex.IsMatch(valor, RegexPattern))
                {
                    EditingControlDataGridView.CurrentCell.ErrorText = $"valor não combina com o padrão {RegexPattern}";
                    EditingControlDataGridView.CurrentCell.Style.BackColor = Color.Bisque;
                    regex = false;
                }
            }

            if (regex)
            {
                // Passing clears the error and paints both the cell and the column template white,
                // so OnGotFocus later restores white.
                EditingControlDataGridView.CurrentCell.ErrorText = null;

                var column = EditingControlDataGridView.CurrentCell.OwningColumn;
                
                column.CellTemplate.Style.BackColor = Color.White;
                EditingControlDataGridView.CurrentCell.Style.BackColor = Color.White;
            }
        }

        #endregion

        /// <summary>
        /// Same mapping as the masked control: the vertical variants fold into one horizontal
        /// alignment, and NotSet throws.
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
