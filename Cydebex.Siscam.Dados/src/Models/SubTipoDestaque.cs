/*
 * Explicit codes 0–3, with Nenhum = 0 as the enum's default value.
 */
namespace Cydebex.Siscam.Dados.Models {
	public enum SubTipoDestaque {
		Nenhum = 0,
		Destaque = 1,
		Global = 2,
		Principal = 3
	}
}
