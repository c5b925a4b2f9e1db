/*
 * Shows one phone as a grid row. The number is edited straight into Dados, while the type appears
 * only as its description.
 */
namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// Vinculação a autor.
    /// </summary>
    public class TelefoneViewModel
    {
        public Dados.Models.TelefoneModel Dados;
        public TelefoneViewModel(Dados.Models.TelefoneModel telefone)
        {
            Dados = telefone;
        }

        [System.ComponentModel.DisplayName("Número")]
        public string Numero
        {
            get { return (Dados.Numero); }
            set
            {
                Dados.Numero = value;
            }
        }

        /// <summary>
        /// This column is read-only, so the phone type cannot be changed from this row.
        /// </summary>
        public string Tipo
        {
            get { return (Dados.Tipo.Descricao); }
        }
    }
}
