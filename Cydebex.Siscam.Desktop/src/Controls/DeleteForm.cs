/*
 * A modal confirmation dialog for deletions, with a warning icon, a message and Sim/Não buttons.
 * The caller fills MessageLabel and shows it; Sim returns DialogResult.Yes, Não and Esc return
 * DialogResult.No.
 */
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    public partial class DeleteForm : Form
    {
        public DeleteForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // With AutoSize on, the form grows back to the height its docked panels need.
            this.Size = new System.Drawing.Size(this.Size.Width, 0);
        }
    }
}
