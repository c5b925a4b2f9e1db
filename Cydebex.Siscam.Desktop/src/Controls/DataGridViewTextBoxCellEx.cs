/*
 * Base text cell whose editing control is of type T, laid out like the grid's standard text box.
 * PositionEditingControl takes the panel bounds the grid computes. GetAdjustedEditingControlBounds
 * then insets those bounds by alignment and text direction and places the control vertically by
 * its preferred height. InitializeEditingControl loads the raw cell value into the control as
 * text. DetachEditingControl clears the text box's undo history before the grid takes the control
 * away. EditType makes the grid create a T for editing, and values are stored as strings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class DataGridViewTextBoxCellEx<T> : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Pixel insets between the cell edge and its text, used to line the editing control up
        /// with where the text is drawn.
        /// </summary>
        private const byte DATAGRIDVIEWTEXTBOXCELL_horizontalTextOffsetLeft =    3;
        private const byte DATAGRIDVIEWTEXTBOXCELL_horizontalTextOffsetRight =   4;
        private const byte DATAGRIDVIEWTEXTBOXCELL_verticalTextOffsetTop =       2;
        private const byte DATAGRIDVIEWTEXTBOXCELL_verticalTextOffsetBottom =    1;

        /// <summary>
        /// Returns editingControlBounds unchanged if the grid has no editing control. The
        /// horizontal step insets by alignment and right-to-left; the vertical step shifts Top down
        /// and trims Bottom; then the control is moved within the remaining height. Example:
        /// MiddleLeft, left-to-right, bounds X 0, Y 0, width 100, height 22 give X 3, width 96,
        /// height 23, and with a preferred height of 20, Y becomes (23 - 20) / 2 = 1.
        /// </summary>
        private Rectangle GetAdjustedEditingControlBounds(Rectangle editingControlBounds, DataGridViewCellStyle cellStyle)
        {
            Control editingControl = this.DataGridView.EditingControl;

            if (editingControl == null)
            {
                return editingControlBounds;
            }

            // NotSet matches no case in these switches, so such bounds are neither inset nor
            // shifted.
            switch (cellStyle.Alignment)
            {
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.BottomLeft:
                    if (DataGridView.RightToLeft == RightToLeft.Yes)
                    {
                        editingControlBounds.X += 1;
                        // Math.Max keeps the width at zero or more for very narrow cells.
                        editingControlBounds.Width = Math.Max(0, editingControlBounds.Width - DATAGRIDVIEWTEXTBOXCELL_horizontalTextOffsetLeft - 2);
                    }
                    else
                    {
                        editingControlBounds.X += DATAGRIDVIEWTEXTBOXCELL_horizontalTextOffsetLeft;
                        editingControlBounds.Width = Math.Max(0, editingControlBounds.Width - DATAGRIDVIEWTEXTBOXCELL_horizontalTextOffsetLeft - 1);
                    }
                    break;
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    editingControlBounds.X += 1;
                    editingControlBounds.Width = Math.Max(0, editingControlBounds.Width - DATAGRIDVIEWTEXTBOXCELL_horizontalTextOffsetLeft);
                    break;
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    if (DataGridView.RightToLeft == RightToLeft.Yes)
                    {
                        editingControlBounds.X += DATAGRIDVIEWTEXTBOXCELL_horizontalTextOffsetLeft;
                        editingControlBounds.Width = Math.Max(0, editingControlBounds.Width - DATAGRIDVIEWTEXTBOXCELL_horizontalTextOffsetRight);
                    }
                    else
                    {
                        editingControlBounds.X += 1;
                        editingControlBounds.Width = Math.Max(0, editingControlBounds.Width - DATAGRIDVIEWTEXTBOXCELL_horizontalTextOffsetRight - 1);
                    }
                    break;
            }

            switch (cellStyle.Alignment)
            {
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.TopRight:
                    editingControlBounds.Y += DATAGRIDVIEWTEXTBOXCELL_verticalTextOffsetTop;
                    editingControlBounds.Height = Math.Max(0, editingControlBounds.Height - DATAGRIDVIEWTEXTBOXCELL_verticalTextOffsetTop);
                    break;
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.MiddleRight:
                    editingControlBounds.Height = editingControlBounds.Height + 1;
                    break;

                case DataGridViewContentAlignment.BottomLeft:
                case DataGridViewContentAlignment.BottomCenter:
                case DataGridViewContentAlignment.BottomRight:
                    editingControlBounds.Height = Math.Max(0, editingControlBounds.Height - DATAGRIDVIEWTEXTBOXCELL_verticalTextOffsetBottom);
                    break;
            }

            // WrapMode False uses the control's own preferred height; True and NotSet use the font
            // height.
            int editingControlPreferredHeight = cellStyle.WrapMode == DataGridViewTriState.False ? editingControl.PreferredSize.Height : cellStyle.Font.Height;

            // When the control is as tall as the space or taller, it fills the bounds with no
            // shift.
            if (editingControlPreferredHeight >= editingControlBounds.Height)
            {
                return editingControlBounds;
            }

            switch (cellStyle.Alignment)
            {
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.MiddleRight:
                    // Integer division: an odd spare pixel ends up below the control.
                    editingControlBounds.Y += (editingControlBounds.Height - editingControlPreferredHeight) / 2;
                    break;

                case DataGridViewContentAlignment.BottomLeft:
                case DataGridViewContentAlignment.BottomCenter:
                case DataGridViewContentAlignment.BottomRight:
                    editingControlBounds.Y += editingControlBounds.Height - editingControlPreferredHeight;
                    break;

                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.TopCenter:
                    break;

                case DataGridViewContentAlignment.TopRight:
                    break;
            }

            return editingControlBounds;
        }

        public override void PositionEditingControl(bool setLocation, bool setSize, Rectangle cellBounds, Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            // PositionEditingPanel places the grid's editing panel and returns the bounds for the
            // control inside it.
            Rectangle editingControlBounds;
            try
            {
                editingControlBounds = this.PositionEditingPanel(cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
            }
            catch (NotImplementedException)
            {
                // Mono lacks PositionEditingPanel: its grid places the editing control in the cell.
                base.PositionEditingControl(setLocation, setSize, cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
                return;
            }

            editingControlBounds = GetAdjustedEditingControlBounds(editingControlBounds, cellStyle);
            // Location and size are both set on every call.
            DataGridView.EditingControl.Location = new Point(editingControlBounds.X, editingControlBounds.Y);
            DataGridView.EditingControl.Size = new Size(editingControlBounds.Width, editingControlBounds.Height);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override void DetachEditingControl()
        {
            // Throws when called with no grid or no editing control attached.
            DataGridView dataGridView = DataGridView;

            if (dataGridView == null || dataGridView.EditingControl == null)
            {
                throw new InvalidOperationException();
            }

            TextBoxBase tb = dataGridView.EditingControl as TextBoxBase;

            if (tb != null)
            {
                // Clearing undo keeps an Undo in the next edited cell from bringing back this
                // cell's text.
                tb.ClearUndo();
            }

            base.DetachEditingControl();
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            if (DataGridView.EditingControl == null)
            {
                return;
            }

            Control ctl = DataGridView.EditingControl;
            
            // Uses the raw value, not initialFormattedValue; a new row falls back to
            // DefaultNewRowValue.
            object value = Value ?? DefaultNewRowValue;

            // Appending string.Empty turns a null value into an empty string; for example, Value
            // and DefaultNewRowValue both null give "".
            ctl.Text = value?.ToString() + string.Empty;
        }

        public override Type EditType
        {
            get
            {
                // The grid creates an editing control of this type for cells of this class.
                return typeof(T);
            }
        }

        public override Type ValueType
        {
            get
            {
                return typeof(string);
            }
        }
    }
}
