/*
 * Builds process numbering conditions for the half-year of the document date. It inherits from the
 * annual strategy but overrides both methods without calling base, so only
 * TipoNumeracaoProcessoSemestralEspecificacao applies.
 */
using Cydebex.Siscam.Dados.Estrategias.Especificacoes;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Estrategias
{
	public class TipoNumeracaoProcessoEstrategiaSemestral : TipoNumeracaoProcessoEstrategiaAnual
	{
		public override ISpecification<DocumentoModel> EspecificacaoExistencia(DocumentoModel documento)
		{
			return new TipoNumeracaoProcessoSemestralEspecificacao(documento);
		}

		public override ISpecification<DocumentoModel> EspecificacaoProximoNumero(DocumentoModel documento)
		{
			return new TipoNumeracaoProcessoSemestralEspecificacao(documento, false);
		}
	}
}
