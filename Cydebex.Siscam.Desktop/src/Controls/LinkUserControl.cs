/*
 * Entry for a document field that holds a link: a text box with the address and a button that
 * opens it in the system's browser. Text is the address, so the screen reads and fills it as it
 * does the other field boxes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class LinkUserControl : UserControl
    {
        private readonly TextBox _enderecoTextBox;
        private readonly Button _abrirButton;

        public LinkUserControl()
        {
            _enderecoTextBox = new TextBox { Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, Location = new Point(3, 3), Width = 200 };
            _abrirButton = new Button { Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(209, 2), Size = new Size(75, 23), Text = "Abrir" };
            _abrirButton.Click += AbrirButtonClick;
            Controls.Add(_enderecoTextBox);
            Controls.Add(_abrirButton);
            Size = new Size(287, 29);
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return _enderecoTextBox.Text; }
            set { _enderecoTextBox.Text = value; }
        }

        private void AbrirButtonClick(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Text)) Process.Start(Text.Trim());
        }
    }
}
