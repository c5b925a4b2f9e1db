/*
 * Builds sequential document numbering conditions. Each method ANDs
 * TipoNumeracaoSequencialEspecificacao onto the subtype and parent-document conditions from
 * TipoNumeracaoEstrategia, and false selects the next-number variant.
 */
using Cydebex.Siscam.Dados.Estrategias.Especificacoes;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Estrategias
{
	public class TipoNumeracaoEstrategiaSequencial : TipoNumeracaoEstrategia
	{
		public override ISpecification<DocumentoModel> EspecificacaoExistencia(DocumentoModel documento)
		{
			return base.EspecificacaoExistencia(documento).And(new TipoNumeracaoSequencialEspecificacao(documento));
		}

		public override ISpecification<DocumentoModel> EspecificacaoProximoNumero(DocumentoModel documento)
		{
			return base.EspecificacaoProximoNumero(documento).And(new TipoNumeracaoSequencialEspecificacao(documento, false));
		}
	}
}
