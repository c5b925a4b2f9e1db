/*
 * Pairs an Id with a case number, both kept as unchecked strings.
 */
namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public class ProcessoPrefeituraModel
    {
        public string Id { get; set; }
        public string NumeroProcesso { get; set; }
    }
}
