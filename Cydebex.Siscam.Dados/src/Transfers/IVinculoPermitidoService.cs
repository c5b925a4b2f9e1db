/*
 * Decides whether a link between two long ids, pai and filho, is permitted.
 */
namespace Cydebex.Siscam.Dados.Transfers {
	public interface IVinculoPermitidoService {
		bool VinculoPermitido(long pai, long filho);
	}
}
