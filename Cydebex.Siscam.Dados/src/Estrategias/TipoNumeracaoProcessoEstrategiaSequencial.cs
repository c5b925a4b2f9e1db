/*
 * Builds sequential process numbering conditions. Both public methods delegate to Construir: the
 * existence check passes comDocumento true and the next-number query passes false. Construir then
 * narrows either result to the document's subtype when the process numbering type is configured
 * per subtype.
 */
using Cydebex.Siscam.Dados.Estrategias.Especificacoes;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Estrategias
{
	public class TipoNumeracaoProcessoEstrategiaSequencial : TipoNumeracaoProcessoEstrategia
	{
		private static ISpecification<DocumentoModel> Construir(DocumentoModel documento, bool comDocumento = true)
		{
			ISpecification<DocumentoModel> especificacaoSequencial = new TipoNumeracaoProcessoSequencialEspecificacao(documento, comDocumento);

			// Without this flag, documents of every subtype share one number sequence.
			if (documento.TipoDocumento.TipoNumeracaoProcesso.PorSubTipo) // Por SubTipo
			{
				especificacaoSequencial = especificacaoSequencial.And(new TipoNumeracaoSubTipoSequencialEspecificacao(documento.SubTipo));
			}

			return especificacaoSequencial;
		}

		public override ISpecification<DocumentoModel> EspecificacaoExistencia(DocumentoModel documento)
		{
			return Construir(documento);
		}

		public override ISpecification<DocumentoModel> EspecificacaoProximoNumero(DocumentoModel documento)
		{
			return Construir(documento, false);
		}
	}
}
