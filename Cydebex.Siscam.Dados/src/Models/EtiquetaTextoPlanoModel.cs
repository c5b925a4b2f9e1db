/*
 * Plain-text label kind; it adds only its display name to the base model.
 */
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [System.Serializable]
    [Description("Etiquetas de Texto Plano")]
    public class EtiquetaTextoPlanoModel : EtiquetaModel
    {


        public override string ClasseDescricao => "Texto Plano";
    }
}
