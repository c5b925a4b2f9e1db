/*
 * Declares an empty class that holds no state and does nothing.
 */
namespace Cydebex.Siscam.Dados.Servicos
{
	public class FluxoNotificacaoServiceLock
	{
	}
}
