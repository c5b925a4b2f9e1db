/*
 * Two implicit codes for data modules: Documentos = 0 and Politicos = 1.
 */
namespace Cydebex.Siscam.Dados
{
	public enum TipoModuloDados {
		Documentos,
		Politicos
	}
}
