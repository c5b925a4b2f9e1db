/*
 * Two implicit codes: Interno = 0 and Preliminar = 1, set by declaration order.
 */
namespace Cydebex.Siscam.Dados
{
	public enum TipoProtocoloInternoDados {
		Interno,
		Preliminar
	}
}
