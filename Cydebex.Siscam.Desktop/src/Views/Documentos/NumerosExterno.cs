/*
 * Holds one external number with its sgOrgaoExterno value, both null until set.
 */
namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public class NumerosExterno
    {
        public string nuExterno { get; set; }
        public string sgOrgaoExterno { get; set; }
    }
}
