using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class AutorViewModel : IEntidade
    {
        public AutorModel Dados;

        public AutorViewModel()
        {
            Dados = new AutorModel() { Nome = "Todos", Apelido = "Todos" };
        }

        public AutorViewModel(AutorModel autor)
        {
            Dados = autor;
        }

        public long Id
        {
            get => Dados.Id;
            set => Dados.Id = value;
        }

        /// <summary>
        /// Held on the wrapper itself, not on the model.
        /// </summary>
        public int Versao { get; set; }

        public string Nome => Dados.Descricao;

        public TipoAutor TipoAutor => Dados.TipoAutor;

        /// <summary>
        /// Builds a new placeholder on every read.
        /// </summary>
        public static AutorViewModel NaoNulo => new AutorViewModel();

        /// <summary>
        /// One instance shared by all callers, so a change to it is seen everywhere.
        /// </summary>
        public static AutorViewModel NaoEspecificado = new AutorViewModel(new AutorModel() { Nome = "Não Especificado", Apelido = "Não Especificado" });
    }
}
