/*
 * Multi-line text box for notes and long texts: several lines, vertical scroll bar and Enter
 * starting a new line. Required, Text and BaseText come from TextBoxEx, SpellCheckEnabled from
 * SpellCheckTextBox.
 */
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class MemoTextBox : SpellCheckTextBox
    {
        public MemoTextBox()
        {
            this.Multiline = true;
            this.ScrollBars = ScrollBars.Vertical;
            this.AcceptsReturn = true;
        }
    }
}
