/*
 * Two enums with two implicit codes each: Envio/Recebimento and Documento/Tramitacao.
 */
namespace Cydebex.Siscam.Dados.Models {
	public enum DocumentoReferenciaTipo {
		Envio,
		Recebimento
	}
	public enum DocumentoReferenciaTipoReferencia {
		Documento,
		Tramitacao
	}
}
