/*
 * Column of masked text cells whose four mask settings are held in fields. When a setting changes,
 * it is pushed to the cell template and, through CellValue, to the cell in every existing row. New
 * rows take the settings from the template, and rows already present get them from that loop.
 * Clone passes the fields through the same setters and gives the copy its own template clone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    [ToolboxBitmap(typeof(MaskedTextBox))]
    public class DataGridViewMaskedTextColumn : DataGridViewColumnEx<DataGridViewMaskedTextCell>
    {
        private string _mask;
        private char _promptChar;
        private bool _skipLiterals;
        private Type _validatingType;

        public DataGridViewMaskedTextColumn() : this(string.Empty)
        {
        }

        public DataGridViewMaskedTextColumn(string maskString) : base(new DataGridViewMaskedTextCell())
        {
            // Automatic sort mode lets a header click sort this column.
            SortMode = DataGridViewColumnSortMode.Automatic;
            _mask = maskString;
            ((DataGridViewMaskedTextCell)CellTemplate).Mask = maskString;
            _promptChar = '_';
            _skipLiterals = false;
            _validatingType = typeof(string);
        }

        public override object Clone()
        {
            DataGridViewMaskedTextColumn clone = (DataGridViewMaskedTextColumn)base.Clone();

            clone.Mask = _mask;
            clone.PromptChar = _promptChar;
            clone.SkipLiterals = _skipLiterals;
            clone.ValidatingType = _validatingType;
            // The template is cloned so that setter calls on the copy don't change this column's
            // template.
            clone.CellTemplate = (DataGridViewMaskedTextCell)CellTemplate.Clone();

            return clone;
        }

        public string Mask
        {
            get
            {
                return _mask;
            }
            set
            {
                // Equal values return early, so the template and rows are rewritten only on a real
                // change.
                if (_mask == value)
                {
                    return;
                }

                _mask = value;

                ((DataGridViewMaskedTextCell)CellTemplate).Mask = value;

                // Rows already in the grid are updated here; rows added later get the value from
                // the template.
                CellValue(cell =>
                {
                    cell.Mask = value;
                });
            }
        }

        public char PromptChar
        {
            get
            {
                return _promptChar;
            }
            set
            {
                if (_promptChar == value)
                {
                    return;
                }

                _promptChar = value;

                ((DataGridViewMaskedTextCell)CellTemplate).PromptChar = value;

                CellValue(cell =>
                {
                    cell.PromptChar = value;
                });
            }
        }

        public bool SkipLiterals
        {
            get
            {
                return _skipLiterals;
            }
            set
            {
                if (_skipLiterals == value)
                {
                    return;
                }

                _skipLiterals = value;

                ((DataGridViewMaskedTextCell)CellTemplate).SkipLiterals = value;

                CellValue(cell =>
                {
                    cell.SkipLiterals = value;
                });
            }
        }

        public Type ValidatingType
        {
            get
            {
                return _validatingType;
            }
            set
            {
                if (_validatingType == value)
                {
                    return;
                }

                _validatingType = value;

                ((DataGridViewMaskedTextCell)CellTemplate).ValidatingType = value;

                // Same order as the other setters: field, then template, then the cell of every
                // row.
                CellValue(cell =>
                {
                    cell.ValidatingType = value;
                });
            }
        }
    }
}
