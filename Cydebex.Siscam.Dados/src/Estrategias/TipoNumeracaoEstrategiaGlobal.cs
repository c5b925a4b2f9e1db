/*
 * Builds global document numbering conditions. The subtype and parent-document conditions from
 * TipoNumeracaoEstrategia are ANDed with TipoNumeracaoGlobalEspecificacao, where false marks the
 * next-number variant. Both base methods return the same conditions.
 */
using Cydebex.Siscam.Dados.Estrategias.Especificacoes;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Estrategias
{
	public class TipoNumeracaoEstrategiaGlobal : TipoNumeracaoEstrategia
	{
		public override ISpecification<DocumentoModel> EspecificacaoExistencia(DocumentoModel documento)
		{
			return base.EspecificacaoExistencia(documento).And(new TipoNumeracaoGlobalEspecificacao(documento));

		}

		public override ISpecification<DocumentoModel> EspecificacaoProximoNumero(DocumentoModel documento)
		{
			return base.EspecificacaoExistencia(documento).And(new TipoNumeracaoGlobalEspecificacao(documento, false));
		}
	}
}
