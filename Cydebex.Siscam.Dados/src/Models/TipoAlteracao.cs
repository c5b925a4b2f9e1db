/*
 * Ten implicit codes, Alteracao = 0 through Ratifica = 9; declaration order fixes each value.
 */
namespace Cydebex.Siscam.Dados.Models {
	public enum TipoAlteracao {
		Alteracao,
		Revogacao,
		Inclusao,
		Citacao,
		Revigoracao,
		Regulamantacao,
		Prorrogacao,
		Renumera,
		Relacao,
		Ratifica
	}
}
