/*
 * Shows an author in an attendance list as a single read-only Vereador column taken from the
 * author's description.
 */
namespace Cydebex.Siscam.Desktop.Models
{
    using Dados.Models;

    public class ListaPresencaViewModel
    {
        public AutorModel Dados;

        public ListaPresencaViewModel(AutorModel autor)
        {
            Dados = autor;
        }

        public string Vereador
        {
            get { return Dados.Descricao; }
        }
    }
}
