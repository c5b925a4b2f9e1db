/*
 * Builds document numbering conditions for one legislative term. Each method takes the shared
 * subtype and parent-document conditions from TipoNumeracaoEstrategia and ANDs a
 * TipoNumeracaoPorLegislaturaEspecificacao onto them. The next-number query passes false to that
 * specification.
 */
using Cydebex.Siscam.Dados.Estrategias.Especificacoes;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Estrategias
{
	public class TipoNumeracaoEstrategiaPorLegislatura : TipoNumeracaoEstrategia
	{
		public override ISpecification<DocumentoModel> EspecificacaoExistencia(DocumentoModel documento)
		{
			return base.EspecificacaoExistencia(documento).And(new TipoNumeracaoPorLegislaturaEspecificacao(documento));
		}

		public override ISpecification<DocumentoModel> EspecificacaoProximoNumero(DocumentoModel documento)
		{
			return base.EspecificacaoProximoNumero(documento).And(new TipoNumeracaoPorLegislaturaEspecificacao(documento, false));
		}
	}
}
