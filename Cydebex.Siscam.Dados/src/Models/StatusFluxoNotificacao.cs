/*
 * Explicit codes: Pendente = 0, which is the default, Notificado = 1 and Ignorado = 2.
 */
namespace Cydebex.Siscam.Dados.Models {
	public enum StatusFluxoNotificacao {
		Pendente = 0,
		Notificado = 1,
		Ignorado = 2
	}
}
