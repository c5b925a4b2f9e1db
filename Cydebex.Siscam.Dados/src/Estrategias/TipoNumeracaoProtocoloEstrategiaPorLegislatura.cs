/*
 * Builds protocol numbering conditions for a legislative term. Each method takes the sequential
 * protocol conditions from its base and ANDs a term condition. That condition looks up the term
 * covering the protocol year and throws if none does.
 */
using Cydebex.Siscam.Dados.Estrategias.Especificacoes;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Estrategias
{
	public class TipoNumeracaoProtocoloEstrategiaPorLegislatura : TipoNumeracaoProtocoloEstrategiaSequencial
	{
		public override ISpecification<DocumentoModel> EspecificacaoExistencia(DocumentoModel documento)
		{
			return base.EspecificacaoExistencia(documento).And(new TipoNumeracaoProtocoloPorLegislaturaEspecificacao(documento));
		}

		public override ISpecification<DocumentoModel> EspecificacaoProximoNumero(DocumentoModel documento)
		{
			return base.EspecificacaoProximoNumero(documento).And(new TipoNumeracaoProtocoloPorLegislaturaEspecificacao(documento, false));
		}
	}
}
