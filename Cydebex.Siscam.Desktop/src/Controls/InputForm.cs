/*
 * Offers static helpers that build a modal InputForm, show it over a parent and give back the
 * typed text. The first overload returns a success flag and an out string, and gives back the
 * original text when the dialog is cancelled. The second overload returns the text, or an empty
 * string if the user did not confirm. Both resize the form to the flow panel after configuring it,
 * because panels may have been shown or hidden and the text box resized.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Properties;

namespace Cydebex.Siscam.Desktop.Controls {
    public partial class InputForm : Form {
        /// <summary>
        /// Starts as Cancel, so any close other than the OK button reads as not confirmed.
        /// </summary>
        InputForm() {
            this.InitializeComponent();
            this.Font = new Font(this.Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The width is fixed at 400 and the caller sets the maximum length. On cancel, result is
        /// set to text1, so the caller always gets a usable value.
        /// </summary>
        public static Boolean ShowInput(Form parent, String title, String label1, String text1, Int32 maxLength1, out String result) {
            using (var form = new InputForm()) {
                form.Text = title;
                form.InputLabel.Text = label1;
                form.InputTextBox.Size = new Size(400, form.InputTextBox.Size.Height);
                form.InputTextBox.MaxLength = maxLength1;
                form.InputTextBox.Text = text1;
                form.CancelarPanel.Visible = true;
                form.InputTextBox.TextAlign = HorizontalAlignment.Left;
                // Fits the client area to the flow panel after its contents change.
                form.ClientSize = form.InputFlowPanel.Size;
                if (form.ShowDialog(parent) == DialogResult.OK) {
                    result = form.InputTextBox.Text;
                    return true;
                }
            }
            result = text1;
            return false;
        }

        /// <summary>
        /// Returns String.Empty on cancel. A caller cannot tell a cancel apart from a confirmed
        /// empty entry.
        /// </summary>
        public static String ShowInput(Form parent, String title, String label1, Int32 textwidth, String regex, String label2 = null, Boolean cancelButton = true) {
            var resultado = String.Empty;
            using (var form = new InputForm()) {
                form.Text = title;
                form.InputLabel.Text = label1;
                form.InputTextBox.Size = new Size(textwidth, form.InputTextBox.Size.Height);
                form.InputTextBox.RegexPattern = regex;
                form.CancelarPanel.Visible = cancelButton;
                // The second label panel stays hidden unless a label2 is given. The designer
                // places a flow break after that panel.
                if (!String.IsNullOrEmpty(label2)) {
                    form.Label2Panel.Visible = true;
                    form.Input2Label.Text = label2;
                }
                form.ClientSize = form.InputFlowPanel.Size;
                if (form.ShowDialog(parent) == DialogResult.OK) {
                    resultado = form.InputTextBox.Text;
                }
            }
            return resultado;
        }

        private void CancelarButtonClick(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void OkButtonClick(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

    }
}
