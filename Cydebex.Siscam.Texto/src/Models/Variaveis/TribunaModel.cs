/*
 * Copies a speaker's floor entry (its order, author kind, author text and subject) into properties
 * for templates; the constructor does all of the work.
 */
namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    using Cydebex.Siscam.Dados.Models;

    public class TribunaModel : BaseModel
    {
        public TribunaModel(Dados.Models.TribunaModel tribuna)
        {
            Sequencia = tribuna.Sequencia;
            Tipo = tribuna.Autor.TipoDescricao;
            Autor = tribuna.AutorDescricao();
            Assunto = tribuna.Assunto;
        }

        public int Sequencia { get; set; }

        public string Tipo { get; set; }

        public string Autor { get; set; }

        public string Assunto { get; set; }
    }
}
