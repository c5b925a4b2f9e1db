/*
 * Serves Anual process numbering and inherits the global process conditions unchanged.
 */
namespace Cydebex.Siscam.Dados.Estrategias
{
	public class TipoNumeracaoProcessoEstrategiaAnual : TipoNumeracaoProcessoEstrategiaGlobal { }
}
