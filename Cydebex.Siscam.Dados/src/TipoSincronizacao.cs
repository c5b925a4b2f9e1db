/*
 * Synchronization targets with explicit codes: Dados = 0, Arquivos = 1, Textos = 2.
 */
namespace Cydebex.Siscam.Dados
{
	public enum TipoSincronizacao {
		Dados = 0,
		Arquivos = 1,
		Textos = 2
	}
}
