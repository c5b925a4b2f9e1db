/*
 * Explicit codes 0–3; a field left unassigned defaults to Nenhum = 0.
 */
namespace Cydebex.Siscam.Dados {
	public enum TipoPosse {
		Nenhum = 0,
		Titular = 1,
		Suplente = 2,
		Vice = 3,
	}
}
