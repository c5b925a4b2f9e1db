/*
 * One sort key of a list view: the property sorted on (Campo), the grid column showing it
 * (Coluna) and the direction; None until the first click on the column.
 */
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop
{
    public class Ordernacao
    {
        public string Campo { get; set; }

        public string Coluna { get; set; }

        public SortOrder Ordem { get; set; }
    }
}
