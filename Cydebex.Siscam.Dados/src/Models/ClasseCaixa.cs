/*
 * Three implicit codes: Caixa = 0, Livro = 1, Pasta = 2.
 */
namespace Cydebex.Siscam.Dados.Models {
	public enum ClasseCaixa {
		Caixa,
		Livro,
		Pasta
	}
}
