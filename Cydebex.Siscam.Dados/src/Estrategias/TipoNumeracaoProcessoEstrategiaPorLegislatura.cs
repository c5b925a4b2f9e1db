/*
 * Builds process numbering conditions limited to the legislative term that contains the process
 * year. Both methods replace the sequential parent's conditions outright, so the per-subtype
 * restriction added by that parent is not applied here.
 */
using Cydebex.Siscam.Dados.Estrategias.Especificacoes;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Estrategias
{
	public class TipoNumeracaoProcessoEstrategiaPorLegislatura : TipoNumeracaoProcessoEstrategiaSequencial
	{
		public override ISpecification<DocumentoModel> EspecificacaoExistencia(DocumentoModel documento)
		{
			return new TipoNumeracaoProcessoPorLegislaturaEspecificacao(documento);
		}

		public override ISpecification<DocumentoModel> EspecificacaoProximoNumero(DocumentoModel documento)
		{
			return new TipoNumeracaoProcessoPorLegislaturaEspecificacao(documento, false);
		}
	}
}
