/*
 * Accepts only digits, control keys and one decimal separator. When the control is validated, the
 * text is rewritten in the culture's currency format. Every text change parses the text again into
 * the Decimal property, after removing an "R$" prefix. An empty box gives 0; other parse failures
 * are swallowed, so the text or the previous Decimal value is kept.
 */
using System;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls {
    [Serializable]
    public class CurrencyTextBox : TextBoxEx {
        #region Globals
        double _mDollarValue;
        #endregion
        protected override void OnPaint(PaintEventArgs pe) {
            base.OnPaint(pe);
        }
        protected override void OnKeyPress(KeyPressEventArgs e) {
            base.OnKeyPress(e);
            // Rejects any character other than digits, control keys, '.' or ','.
            if (!Char.IsDigit(e.KeyChar)
                && !Char.IsControl(e.KeyChar)
                && e.KeyChar != '.'
                && e.KeyChar != ',') {
                e.Handled = true;
            }
            if (e.KeyChar == ',' || e.KeyChar == '.') {
                // Only a comma already present blocks another separator.
                if (BaseText.Contains(",")) {
                    e.Handled = true;
                }
            }
            if (e.KeyChar == ',' || e.KeyChar == '.') {
                // A separator cannot be the first character typed.
                if (BaseText.Length < 1) {
                    e.Handled = true;
                }
            }
        }
        protected override void OnValidated(EventArgs e) {
            base.OnValidated(e);
            try {
                // Uses the current culture. Text that cannot be converted is left as typed.
                Decimal d = Convert.ToDecimal(BaseText);
                base.Text = d.ToString("C");
            } catch { }
        }
        protected override void OnTextChanged(EventArgs e) {
            //Whenever the user changes the text we grab the value and convert it into decimal as well
            try {
                // Removes the "R$" that the "C" format adds, so reformatted text still parses.
                // Under a culture whose currency is "R$ 1.234,50", this yields 1234.5.
                Decimal = String.IsNullOrWhiteSpace(BaseText) ? 0 : Convert.ToDouble(BaseText.Replace("R$", String.Empty));
            } catch { }
            base.OnTextChanged(e);
        }
        public Double Decimal {
            get { return _mDollarValue; }
            set {
                _mDollarValue = value;
            }
        }
    }
}
