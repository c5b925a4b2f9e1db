/*
 * Extends MaskedTextBox with a Required flag and selects all text on focus. Text, ToTimeSpan and
 * ToDateTime raise ValidacaoExcecao when a required box is empty. ClipText and IsNullOrEmpty read
 * only the typed characters by briefly switching TextMaskFormat to ExcludePromptAndLiterals and
 * restoring it afterwards. DateTextBox builds its date parsing on these members.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Cydebex.Siscam.Desktop.Controls {
    [Serializable]
    public class MaskedTextBoxEx : MaskedTextBox {
        public MaskedTextBoxEx() {
            this.Enter += DataTextEnter;
        }

        public Boolean Required { get; set; }

        /// <summary>
        /// Quando focar no textbox, seleciona a data inteira, para fazer digitação.
        /// </summary>
        private void DataTextEnter(object sender, EventArgs e) {
            var maskedTextBox = sender as MaskedTextBox;
            // Queued with BeginInvoke so the selection runs after the current focus message is
            // handled, rather than during Enter.
            this.BeginInvoke((Action)maskedTextBox.SelectAll);
        }
    
        public String ClipText {
            get {
                // Saves the caller's format, reads without prompts or literals, then restores the
                // format.
                var clip = TextMaskFormat;
                TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                var result = base.Text.Trim();
                TextMaskFormat = clip;
                return result;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new String Text {
            get {
                // The required check applies only while enabled and visible, so hidden or disabled
                // boxes never block a read.
                if (this.Enabled && this.Visible && Required && String.IsNullOrEmpty(ClipText.Trim())) {
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, this);
                }
                return base.Text.Trim();
            }
            set {
                // Clears Required while assigning, so handlers that read Text during the
                // assignment don't hit the required check.
                var req = Required;
                Required = false;
                // Mono's MaskedTextBox throws on null where .NET clears the box.
                base.Text = value ?? string.Empty;
                Required = req;
            }
            
        }

        /// <summary>
        /// Checks the typed characters only, so a mask such as "  /  /" with no input counts as
        /// empty.
        /// </summary>
        public Boolean IsNullOrEmpty() {
            var clip = TextMaskFormat;
            TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            var result = String.IsNullOrEmpty(base.Text.Trim());
            TextMaskFormat = clip;
            return result;
        }

        /// <summary>
        /// A ValidacaoExcecao is passed on unchanged. Any other parse failure becomes a format
        /// ValidacaoExcecao tied to this control.
        /// </summary>
        public TimeSpan ToTimeSpan() {
            try {
                if (Required && IsNullOrEmpty()) {
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, this);
                }
                return TimeSpan.Parse(base.Text.Trim());
            } catch (ValidacaoExcecao ex) {
                throw ex;
            } catch (Exception) {
                throw new ValidacaoExcecao("Formato de HORA inválido", this);
            }
        }
        
        /// <summary>
        /// Parses the full text with its literals, using the current culture.
        /// </summary>
        public DateTime ToDateTime() {
            try {
                if (Required && IsNullOrEmpty()) {
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, this);
                }
                return DateTime.Parse(base.Text.Trim());
            } catch (ValidacaoExcecao ex) {
                throw ex;
            } catch (Exception) {
                throw new ValidacaoExcecao("Formato de DATA inválido", this);
            }
        }

    }
}
