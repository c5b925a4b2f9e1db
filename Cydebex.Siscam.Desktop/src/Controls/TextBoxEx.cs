/*
 * Text box base that applies a shared default casing, selects all text on entry, and checks a
 * Required flag whenever trimmed text is read through Text; BaseText gives the raw value
 * unchecked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    [Serializable]
    public class TextBoxEx : TextBox
    {
        /// <summary>
        /// Read only at construction, so changes affect only controls created later.
        /// </summary>
        public static CharacterCasing DefaultCharacterCasing;
     
        public TextBoxEx()
        {
            this.CharacterCasing = TextBoxEx.DefaultCharacterCasing;
        }

        public TextBoxEx(bool charCasing)
        {
            if (charCasing) this.CharacterCasing = TextBoxEx.DefaultCharacterCasing;
        }

        public bool Required { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Posted so the selection happens after focus handling completes.
            this.BeginInvoke(new Action(this.SelectAll));
        }

        public bool IsNullOrEmptyOrWhiteSpace()
        {
            return string.IsNullOrEmpty(this.BaseText) || string.IsNullOrWhiteSpace(BaseText);
        }

        public string BaseText
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// Hides the base Text only for callers holding a TextBoxEx reference.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new string Text
        {
            get
            {
                var value = base.Text.Trim();
                if (this.Enabled && this.Visible && this.Required && string.IsNullOrEmpty(value)) throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, this);
                return value;
            }
            set
            {
                // Cleared while assigning so TextChanged handlers that read Text skip the required
                // check.
                var required = this.Required;
                this.Required = false;
                base.Text = value;
                this.Required = required;
            }
        }
    }
}
