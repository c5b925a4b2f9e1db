/*
 * Shows one dependant as a grid row where only the name is editable. The birth date and the
 * relationship are read-only text taken from Dados.
 */
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class DependenteViewModel
    {
        public DependenteModel Dados;
        public DependenteViewModel(DependenteModel dependente)
        {
            Dados = dependente;
        }

        public string Nome
        {
            get { return (Dados.Nome); }
            set { Dados.Nome = value; }
        }

        /// <summary>
        /// Gives the birth date as dd/MM/yyyy text, or an empty string when none is recorded.
        /// Because the column is a string, it holds text rather than a DateTime.
        /// </summary>
        [System.ComponentModel.DisplayName("Data de Nascimento")]
        public string Nascimento
        {
            get
            {
                return (
                    !Dados.Nascimento.HasValue ?
                    ( string.Empty ) :
                    (Dados.Nascimento.Value.ToString("dd/MM/yyyy"))
                );
            }
        }

        public string Parentesco
        {
            get { return (Dados.Parentesco.Descricao); }
        }
    }
}
