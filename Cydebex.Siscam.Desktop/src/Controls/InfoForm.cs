/*
 * A modal information dialog with an icon, a message and an OK button. Show builds the form, sets
 * its title and message, and shows it modally over the owner. It disposes the form when it closes
 * and returns the dialog result, which is OK when the button is pressed.
 */
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Properties;

namespace Cydebex.Siscam.Desktop.Controls
{
    public partial class InfoForm : Form
    {
        public InfoForm()
        {
            InitializeComponent();
            // Rebuilds the font at the configured size, keeping the family, before the form is
            // shown.
            Font = new System.Drawing.Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // Drops the height to zero. With AutoSize on, the form then grows back to just the
            // height its docked panels need.
            this.Size = new System.Drawing.Size(this.Size.Width, 0);
        }

        public static DialogResult Show(IWin32Window owner, string message, string title)
        {
            using (var dialog = new InfoForm())
            {
                dialog.Text = title;
                dialog.MessageLabel.Text = message;
                return dialog.ShowDialog(owner);
            }
        }
    }
}
