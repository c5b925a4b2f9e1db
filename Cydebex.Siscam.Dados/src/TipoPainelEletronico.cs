/*
 * Explicit codes 0–3, with Nenhum = 0 as the enum's default value.
 */
namespace Cydebex.Siscam.Dados {
	public enum TipoPainelEletronico {
		Nenhum = 0,
		Cydebex = 1,
		Install = 2,
		Vpn = 3
	}
}
