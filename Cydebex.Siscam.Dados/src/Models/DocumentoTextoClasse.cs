/*
 * Byte-backed codes grouped by tens: 0–1 for Documento fields, 10 for file content, 20 for values,
 * and 30 and 40–41 for Norma texts.
 */
namespace Cydebex.Siscam.Dados.Models {
	public enum DocumentoTextoClasse : byte {
		DocumentoAssunto = 0,
		DocumentoObservacoes = 1,
		ArquivoDocumentoConteudo = 10,
		DocumentoValorValor = 20,
		NormaComposicaoConteudo = 30,
		NormaAlteracaoOrigemTexto = 40,
		NormaAlteracaoDestinoTexto = 41
	}
}
