/*
 * Builds document numbering conditions for one half-year. Both methods start from the subtype and
 * parent-document conditions of TipoNumeracaoEstrategia and AND a
 * TipoNumeracaoSemestralEspecificacao onto them. The next-number query passes false to that
 * specification.
 */
using Cydebex.Siscam.Dados.Estrategias.Especificacoes;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Estrategias
{
	public class TipoNumeracaoEstrategiaSemestral : TipoNumeracaoEstrategia
	{
		public override ISpecification<DocumentoModel> EspecificacaoExistencia(DocumentoModel documento)
		{
			return base.EspecificacaoExistencia(documento).And(new TipoNumeracaoSemestralEspecificacao(documento));
		}

		public override ISpecification<DocumentoModel> EspecificacaoProximoNumero(DocumentoModel documento)
		{
			return base.EspecificacaoProximoNumero(documento).And(new TipoNumeracaoSemestralEspecificacao(documento, false));
		}
	}
}
