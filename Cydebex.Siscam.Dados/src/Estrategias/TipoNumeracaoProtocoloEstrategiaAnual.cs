/*
 * Serves Anual protocol numbering and inherits the global protocol conditions unchanged.
 */
namespace Cydebex.Siscam.Dados.Estrategias
{
	public class TipoNumeracaoProtocoloEstrategiaAnual : TipoNumeracaoProtocoloEstrategiaGlobal { }
}
