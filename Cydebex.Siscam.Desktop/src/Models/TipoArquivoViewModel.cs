/*
 * Holds a file extension and its description as a plain pair; the parameterless constructor allows
 * creation through object initializers.
 */
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Desktop.Models
{
    public class TipoArquivoViewModel
    {
        public string Extensao { get; set; }
        public string Descricao { get; set; }
        public TipoArquivoViewModel()
        {
        }

        public TipoArquivoViewModel(string extensao, string descricao)
        {
            Extensao = extensao;
            Descricao = descricao;
        }
    }
}
