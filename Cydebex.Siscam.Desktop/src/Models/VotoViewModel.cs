/*
 * Shows one member's vote as a grid row. The author name is read-only, and the chosen vote is
 * written straight back into Dados.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// voto do parlamentar.
    /// </summary>
    public class VotoViewModel
    {
        public VotoModel Dados;
        public VotoViewModel(VotoModel voto)
        {
            Dados = voto;
        }

        public string Autor
        {
            get { return (Dados.AutorDescricao); }
        }

        public TipoVoto Voto
        {
            get { return (Dados.Voto); }
            set { Dados.Voto = value; }
        }
    }
}
