/*
 * Text box that carries a spelling-check switch on top of TextBoxEx, so it keeps the Required
 * check and takes TextBoxEx.DefaultCharacterCasing (also reachable as
 * SpellCheckTextBox.DefaultCharacterCasing) when created. The spelling check itself is a service
 * of the Windows text editor that Mono does not offer, so SpellCheckEnabled is only kept.
 */
using System.ComponentModel;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class SpellCheckTextBox : TextBoxEx
    {
        [DefaultValue(false)]
        public bool SpellCheckEnabled { get; set; }
    }
}
