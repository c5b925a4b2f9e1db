/*
 * Shows one speech slot of a session as a grid row with an editable subject. The sequence number
 * is held only in this view model, not in Dados.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System.Linq;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// Lista tribunas da sessão.
    /// </summary>
    public class TribunaViewModel
    {
        public TribunaModel Dados;

        public TribunaViewModel(TribunaModel tribuna)
        {
            Dados = tribuna;
        }

        /// <summary>
        /// Used when the caller numbers the rows. The one-argument constructor leaves Sequencia at
        /// 0.
        /// </summary>
        public TribunaViewModel(TribunaModel tribuna, int sequencia)
        {
            Dados = tribuna;
            Sequencia = sequencia;
        }

        [System.ComponentModel.DisplayName("Sequencia")]
        public int Sequencia { get; set; }

        [System.ComponentModel.DisplayName("Tipo")]
        public string TipoAutor
        {
            // First throws when no description exists for the author's type.
            get { return (Descricoes.DescricoesAutorLista.First(fd => fd.Tipo == Dados.Autor.TipoAutor).Descricao); }
        }

        public string Autor
        {
            get { return (Dados.AutorDescricao()); }
        }

        public string Assunto
        {
            get { return (Dados.Assunto); }
            set
            {
                Dados.Assunto = value;
            }
        }
    }
}
