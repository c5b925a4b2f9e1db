/*
 * Explicit codes 0–8; Nenhum = 0 is the value an unassigned field holds.
 */
namespace Cydebex.Siscam.Dados
{
	public enum TipoPesquisaNumeracao {
		Nenhum = 0,
		Documento = 1,
		Processo = 2,
		Protocolo = 3,
		ProtocoloInterno = 4,
		Adicional = 5,
		Caixa = 6,
		Pasta = 7,
		Livro = 8
	}
}
