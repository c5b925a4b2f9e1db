/*
 * Builds global process numbering conditions and is the parent of the annual and half-yearly
 * process strategies. Both public methods go through Construir, passing comDocumento true for the
 * existence check and false for the next-number query. Construir adds a subtype condition when the
 * numbering type works per subtype.
 */
using Cydebex.Siscam.Dados.Estrategias.Especificacoes;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Estrategias
{
	public class TipoNumeracaoProcessoEstrategiaGlobal : TipoNumeracaoProcessoEstrategia
	{
		private static ISpecification<DocumentoModel> Construir(DocumentoModel documento, bool comDocumento = true)
		{
			ISpecification<DocumentoModel> especificacaoGlobal = new TipoNumeracaoProcessoGlobalEspecificacao(documento, comDocumento);

			if (documento.TipoDocumento.TipoNumeracaoProcesso.PorSubTipo) // Por SubTipo
			{
				especificacaoGlobal = especificacaoGlobal.And(new TipoNumeracaoSubTipoSequencialEspecificacao(documento.SubTipo));
			}

			return especificacaoGlobal;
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
