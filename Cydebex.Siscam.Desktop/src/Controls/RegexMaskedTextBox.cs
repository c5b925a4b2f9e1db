/*
 * Restricts a text box to edits whose resulting full text matches a regular expression. Key
 * presses, cuts and pastes are applied in advance to the current text and selection by GetText,
 * and the edit is suppressed when the outcome fails the pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    [Serializable]
    public class RegexMaskedTextBox : TextBoxEx
    {
        private Regex _regex = new Regex(string.Empty);

        public RegexMaskedTextBox()
        {
            this.CharacterCasing = DefaultCharacterCasing;
        }

        public string RegexPattern
        {
            get { return this._regex.ToString(); }
            // Compiles at once, so an invalid pattern throws here and the previous one stays in
            // use.
            set { this._regex = new Regex(value);}
        }

        /// <summary>
        /// Every failure, including the required check, a non-numeric value or an overflow, reaches
        /// the caller as a ValidacaoExcecao built from the original message.
        /// </summary>
        public int ToInt32()
        {
            try
            {
                var value = this.BaseText.Trim();
                if (this.Required && string.IsNullOrEmpty(value)) throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, this);
                return int.Parse(value);
            }
            catch (Exception ex)
            {
                throw new ValidacaoExcecao(ex.Message, this);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (((e.Control && (e.KeyCode == Keys.X)) || (e.Shift && (e.KeyCode == Keys.Delete))))
            {
                // A cut is judged by the text left behind, and it is blocked only when some text
                // remains and fails the pattern.
                var copyText = this.GetText(string.Empty);
                if (copyText.Length > 0)
                    e.SuppressKeyPress = !this._regex.IsMatch(copyText);
            }
            if (((e.Control && (e.KeyCode == Keys.V)) || (e.Shift && (e.KeyCode == Keys.Insert))))
            {
                var pasteText = this.GetText(Clipboard.GetText(TextDataFormat.Text));
                e.SuppressKeyPress = !this._regex.IsMatch(pasteText);
            }

            base.OnKeyDown(e);
        }

        protected bool OnKeyPress(string textToInsert)
        {
            if (textToInsert == "\b") return false;
            var text = this.GetText(textToInsert);
            return !this._regex.IsMatch(text);
        }

        /// <summary>
        /// Example: for text "ABCD" with selection start 1, length 2 and insert "x", removing gives
        /// "AD" and inserting gives "AxD"; the result is then cut to MaxLength.
        /// </summary>
        private string GetText(string textToInsert)
        {
            var text = this.BaseText;

            if (this.SelectionLength > 0)
            {
                text = this.BaseText.Remove(this.SelectionStart, this.SelectionLength);
            }

            text = text.Insert(this.SelectionStart, textToInsert);

            if (text.Length > this.MaxLength)
                text = text.Substring(0, this.MaxLength);
            return text;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar))
            {
                e.Handled = this.OnKeyPress(e.KeyChar.ToString());
            }

            base.OnKeyPress(e);
        }
    }
}
