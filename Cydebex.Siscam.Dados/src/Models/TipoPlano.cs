/*
 * Four implicit codes: Funcao = 0, Subfuncao = 1, Atividade = 2, Documento = 3.
 */
namespace Cydebex.Siscam.Dados.Models {
	public enum TipoPlano {
		Funcao,
		Subfuncao,
		Atividade,
		Documento
	}
}
