/*
 * Grid cell that carries the mask settings a masked editing control reads when it starts editing
 * this cell.
 */
using System;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class DataGridViewMaskedTextCell : DataGridViewTextBoxCellEx<DataGridViewMaskedTextEditingControl>
    {
        public DataGridViewMaskedTextCell()
        {
            Mask = string.Empty;
            PromptChar = '_';
            SkipLiterals = false;
            ValidatingType = typeof(string);
        }

        /// <summary>
        /// The mask settings are auto-properties, so each one is copied over to make the clone edit
        /// the same way.
        /// </summary>
        public override object Clone()
        {
            var clone = (DataGridViewMaskedTextCell)base.Clone();

            clone.Mask = Mask;
            clone.SkipLiterals = SkipLiterals;
            clone.PromptChar = PromptChar;
            clone.ValidatingType = ValidatingType;

            return clone;
        }

        public string Mask { get; set; }

        public char PromptChar { get; set; }

        public bool SkipLiterals { get; set; }

        public Type ValidatingType { get; set; }
    }
}
