/*
 * Two implicit codes: Arquivado = 0 and Eliminado = 1.
 */
namespace Cydebex.Siscam.Dados.Models {
	public enum TemporalidadeStatus {
		Arquivado,
		Eliminado
	}
}
