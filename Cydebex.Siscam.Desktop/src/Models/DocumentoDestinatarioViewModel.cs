/*
 * Shows one recipient chosen for a new document as a grid row: the author's type and name. The
 * author itself is kept in Dados, from which the document's routings are built.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class DocumentoDestinatarioViewModel
    {
        public AutorModel Dados;

        public DocumentoDestinatarioViewModel(AutorModel autor)
        {
            Dados = autor;
        }

        public TipoAutor TipoAutor
        {
            get { return Dados.TipoAutor; }
        }

        public string Autor
        {
            get { return Dados.Descricao; }
        }
    }
}
