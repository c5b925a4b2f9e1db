/*
 * Provides a dd/MM/yyyy masked date box. Its getters turn the text into a DateTime, raise
 * ValidacaoExcecao for required-but-empty or unparseable input, and have variants that fall back
 * to today or to null. When the box is left or Tab is released, PreencherData fills any incomplete
 * day, month or year with today's values.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Cydebex.Siscam.Desktop.Controls {
    public class DateTextBox : MaskedTextBoxEx {
        public DateTextBox() {
            this.Mask = "99/99/9999";
        }

        public String BaseText {
            get { return base.Text; }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime Date {
            get {
                try {
                    // A required empty box gets the fill-in error. A non-required empty box falls
                    // to the parse below and gets the format error instead.
                    if (Required && IsNullOrEmpty()) {
                        throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, this);
                    }
                    // DateTime.Parse follows the current culture, so the day-first order depends
                    // on it.
                    return DateTime.Parse(this.Text.Trim());
                } catch (ValidacaoExcecao ex) {
                    throw ex;
                } catch (Exception) {
                    throw new ValidacaoExcecao("Formato de DATA inválido!", this);
                }
            }
            // Goes through the base Text setter, which suspends Required while assigning.
            set { this.Text = value.ToString("dd/MM/yyyy"); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime DateOuDateAtual {
            // Gives today at midnight for an empty box instead of raising.
            get {
                if (!IsNullOrEmpty()) {
                    return this.Date;
                }
                return DateTime.Now.Date;
            }
        }
        
        public DateTime? NullDate {
            // Gives null when empty. Otherwise it uses Date, so a malformed date still raises.
            get { return !IsNullOrEmpty() ? Date : new DateTime?(); }
        }

        protected override void OnLeave(EventArgs e) {
            base.OnLeave(e);
            if (!IsNullOrEmpty()) {
                PreencherData();
            }
        }

        protected override void OnKeyUp(KeyEventArgs e) {
            base.OnKeyUp(e);
            if (e.KeyCode != Keys.Tab) {
                return;
            }
            if (!IsNullOrEmpty()) {
                PreencherData();
            }
        }

        /// <summary>
        /// Split always yields three parts on a full mask. A day or month shorter than two
        /// characters is replaced with today's, so a typed "5" becomes today's day and is not
        /// padded. A year shorter than four digits becomes the current year, so "05/" completes to
        /// day 05 of the current month and year.
        /// </summary>
        private void PreencherData() {
            var datas = Text.Split('/');
            var data = DateTime.Now.Date;
            if (String.IsNullOrEmpty(datas[0].Trim()) || datas[0].Trim().Length < 2) {
                datas[0] = data.ToString("dd");
            }
            if (String.IsNullOrEmpty(datas[1].Trim()) || datas[1].Trim().Length < 2) {
                datas[1] = data.ToString("MM");
            }
            if (datas.Length == 3) {
                if (String.IsNullOrEmpty(datas[2].Trim()) || datas[2].Trim().Length < 4) {
                    datas[2] = data.ToString("yyyy");
                }
                Text = datas[0] + "/" + datas[1] + "/" + datas[2];
            } else {
                Text = datas[0] + "/" + datas[1];
            }
        }
    }
}
