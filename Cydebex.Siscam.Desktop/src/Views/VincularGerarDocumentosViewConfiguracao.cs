/*
 * Settings object for a view, holding only one list-all flag.
 */
namespace Cydebex.Siscam.Desktop.Views
{
    public class VincularGerarDocumentosViewConfiguracao
    {
        public bool ListarTodos { get; set; }
    }
}
