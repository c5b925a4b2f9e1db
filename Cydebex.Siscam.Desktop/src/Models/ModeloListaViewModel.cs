/*
 * Lists document templates by id and file description for selection.
 */
namespace Cydebex.Siscam.Desktop.Models
{
    using System.ComponentModel;
    using Dados.Models;

    public class ModeloListaViewModel
    {
        public ModeloModel Dados;

        public ModeloListaViewModel(ModeloModel modelo)
        {
            Dados = modelo;
            // Clears Caminho on the wrapped model's own file, so any other holder of that
            // ModeloModel also sees it as null once a row is built.
            Dados.Arquivo.Caminho = null;
        }

        /// <summary>
        /// Código.
        /// </summary>
        public long Id
        {
            get { return Dados.Id; }
        }

        /// <summary>
        /// Descrição.
        /// </summary>
        [DisplayName("Descrição")]
        public string Descricao
        {
            get { return Dados.Arquivo.Descricao; }
        }
    }
}
