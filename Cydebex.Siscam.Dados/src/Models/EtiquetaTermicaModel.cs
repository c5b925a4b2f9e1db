/*
 * A thermal label kind extending EtiquetaModel with a character count and a Tramitacao number,
 * always reporting "Térmica" as its class description.
 */
using System;
using Cydebex;
using System.ComponentModel;
namespace Cydebex.Siscam.Dados.Models {
	[Serializable]
	[Description("Etiquetas Térmicas")]
	public class EtiquetaTermicaModel : EtiquetaModel {

		public virtual Int32 Caracteres { get; set; }

		public virtual Int32 Tramitacao { get; set; }

		public override String ClasseDescricao {
			get {
				return "Térmica";
			}
		}
	}
}
