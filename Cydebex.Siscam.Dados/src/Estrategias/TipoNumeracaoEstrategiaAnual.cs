/*
 * Builds document numbering conditions for one year. The subtype and parent-document conditions
 * from TipoNumeracaoEstrategia are ANDed with TipoNumeracaoAnualEspecificacao, where a second
 * argument of false marks the next-number variant. Both base methods return the same conditions.
 */
using Cydebex.Siscam.Dados.Estrategias.Especificacoes;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Estrategias
{
	public class TipoNumeracaoEstrategiaAnual : TipoNumeracaoEstrategia
	{
		public override ISpecification<DocumentoModel> EspecificacaoExistencia(DocumentoModel documento)
		{
			return base.EspecificacaoExistencia(documento).And(new TipoNumeracaoAnualEspecificacao(documento));
		}

		public override ISpecification<DocumentoModel> EspecificacaoProximoNumero(DocumentoModel documento)
		{
			return base.EspecificacaoExistencia(documento).And(new TipoNumeracaoAnualEspecificacao(documento, false));
		}
	}
}
