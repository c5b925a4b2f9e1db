/*
 * Eighteen implicit codes, Preambulo = 0 through Parte = 17; appending new ones keeps existing
 * values.
 */
namespace Cydebex.Siscam.Dados
{
	public enum TipoNormaComposicao {
		Preambulo,
		Titulo,
		Secao,
		SubSecao,
		Capitulo,
		Artigo,
		Inciso,
		Paragrafo,
		Alinea,
		Item,
		Anexo,
		Tabela,
		Norma,
		SubItem,
		Rodape,
		Ementa,
		Livro,
		Parte
	}
}
