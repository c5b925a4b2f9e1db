/*
 * Wraps an adviser so the grid can show and edit only the name, which is written straight back to
 * the model.
 */
namespace Cydebex.Siscam.Desktop.Models
{
    using Dados.Models;

    public class AssessorViewModel
    {
        public AssessorModel Dados;

        public AssessorViewModel(AssessorModel assessor)
        {
            Dados = assessor;
        }

        public string Nome
        {
            get { return Dados.Nome; }
            set { Dados.Nome = value; }
        }

    }
}
