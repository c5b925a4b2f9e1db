/*
 * Builds sequential protocol numbering conditions from
 * TipoNumeracaoProtocoloSequencialEspecificacao alone. The existence check passes the document and
 * the next-number query passes false. The per-term protocol strategy builds on these conditions.
 */
using Cydebex.Siscam.Dados.Estrategias.Especificacoes;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Estrategias
{
	public class TipoNumeracaoProtocoloEstrategiaSequencial : TipoNumeracaoProtocoloEstrategia
	{
		public override ISpecification<DocumentoModel> EspecificacaoExistencia(DocumentoModel documento)
		{
			return new TipoNumeracaoProtocoloSequencialEspecificacao(documento);
		}

		public override ISpecification<DocumentoModel> EspecificacaoProximoNumero(DocumentoModel documento)
		{
			return new TipoNumeracaoProtocoloSequencialEspecificacao(documento, false);
		}
	}
}
