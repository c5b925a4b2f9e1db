/*
 * Lists the authors linked to a user, showing the author-type description under Autor and the
 * author's description under Nome; both columns are read-only.
 */
namespace Cydebex.Siscam.Desktop.Models
{
    using System.ComponentModel;
    using System.Linq;
    using Dados;
    using Dados.Models;

    public class AutorUsuarioViewModel
    {
        public AutorUsuarioModel Dados;

        public AutorUsuarioViewModel(AutorUsuarioModel autorUsuario)
        {
            Dados = autorUsuario;
        }

        /// <summary>
        /// Descrição do tipo de autor.
        /// </summary>
        [DisplayName("Autor")]
        public string TipoAutor
        {
            // First throws InvalidOperationException if DescricoesAutorLista has no entry for the
            // author's type.
            get { return Descricoes.DescricoesAutorLista.First(f => f.Tipo == Dados.Autor.TipoAutor).Descricao; }
        }

        /// <summary>
        /// Descrição do autor.
        /// </summary>
        [DisplayName("Nome")]
        public string Autor
        {
            get { return Dados.AutorDescricao; }
        }
    }
}
