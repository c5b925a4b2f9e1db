/*
 * Builds half-yearly protocol numbering conditions. Each method starts from the annual strategy's
 * conditions, which are the global ones. It then ANDs
 * TipoNumeracaoProtocoloSemestralEspecificacao, which keeps only protocols dated in the same half
 * of the year as the document's protocol.
 */
using Cydebex.Siscam.Dados.Estrategias.Especificacoes;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Estrategias
{
	public class TipoNumeracaoProtocoloEstrategiaSemestral : TipoNumeracaoProtocoloEstrategiaAnual
	{
		public override ISpecification<DocumentoModel> EspecificacaoExistencia(DocumentoModel documento)
		{
			return base.EspecificacaoExistencia(documento).And(new TipoNumeracaoProtocoloSemestralEspecificacao(documento));
		}

		public override ISpecification<DocumentoModel> EspecificacaoProximoNumero(DocumentoModel documento)
		{
			return base.EspecificacaoProximoNumero(documento).And(new TipoNumeracaoProtocoloSemestralEspecificacao(documento, false));
		}
	}
}
