/*
 * Plain holder for a template variable row that keeps its own values instead of wrapping a model:
 * name, description, example and a SubItem flag.
 */
namespace Cydebex.Siscam.Desktop.Models
{
    using System.ComponentModel;

    public class VariavelViewModel
    {
        [DisplayName("Variável")]
        public string Variavel { get; set; }

        [DisplayName("Descrição")]
        public string Descricao { get; set; }

        public string Exemplo { get; set; }

        public bool SubItem { get; set; }
    }
}
