/*
 * A labeled text box for whole numbers: the caption comes from the constructor, input is checked
 * against a digits-only pattern, and Valor returns the raw text.
 */
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class NumeroControle : UserControl
    {
        private RegexMaskedTextBox NumeroTextBox;
        private Label NumeroLabel;
        private string _texto;
        
        public NumeroControle(string texto)
        {
            _texto = texto;
            InitializeComponent();   
        }

        private void InitializeComponent()
        {
            NumeroLabel = new Label();
            NumeroTextBox = new RegexMaskedTextBox();
            SuspendLayout();
          
            NumeroLabel.AutoSize = true;
            NumeroLabel.Location = new System.Drawing.Point(3, 0);
            NumeroLabel.Name = "NumeroLabel";
            NumeroLabel.Size = new System.Drawing.Size(44, 13);
            NumeroLabel.TabIndex = 2;
            NumeroLabel.Text = _texto;

            NumeroTextBox.CharacterCasing = CharacterCasing.Upper;
            NumeroTextBox.Location = new System.Drawing.Point(6, 18);
            NumeroTextBox.Name = "NumeroTextBox";
            NumeroTextBox.RegexPattern = @"^\d+$";
            NumeroTextBox.Size = new System.Drawing.Size(46, 20);
            NumeroTextBox.TabIndex = 3;

            Controls.Add(NumeroTextBox);
            Controls.Add(NumeroLabel);

            
            Margin = new Padding(0);
            Name = "NumeroControle";
            Size = new System.Drawing.Size(57, 40);
            ResumeLayout(false);
            PerformLayout();
        }

        public string Valor
        {
            get { return NumeroTextBox.Text; }
        }
    }
}
