/*
 * HTML label layout: it adds height, width, resolution and a grouping flag to the base label
 * model, and ClasseDescricao names the kind for display.
 */
using System.ComponentModel;
namespace Cydebex.Siscam.Dados.Models
{
    [System.Serializable]
    [Description("Etiquetas HTML")]
    public class EtiquetaHtmlModel : EtiquetaModel
    {
        public override string ClasseDescricao => "HTML";

        /// <summary>
        /// Gets or sets the altura.
        /// </summary>
        /// <value>
        /// The altura.
        /// </value>
        public virtual float Altura { get; set; }
        /// <summary>
        /// Gets or sets the largura.
        /// </summary>
        /// <value>
        /// The largura.
        /// </value>
        public virtual float Largura { get; set; }

        public virtual float Dpi { get; set; }

        public virtual bool Agrupar { get; set; }

        /// <summary>
        /// Dpi starts at 96, so a new label has a resolution before any value is assigned.
        /// </summary>
        public EtiquetaHtmlModel()
        {
            Dpi = 96;
        }
    }
}
