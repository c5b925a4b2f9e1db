/*
 * Six implicit codes, Revogacao = 0 through Renumera = 5, fixed by declaration order.
 */
namespace Cydebex.Siscam.Dados
{
	public enum TipoNormaAlteracao {
		Revogacao,
		Modificacao,
		Acrescimo,
		Vide,
		ModificacaoParcial,
		Renumera
	}
}
