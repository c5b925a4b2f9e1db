/*
 * Builds global protocol numbering conditions from TipoNumeracaoProtocoloGlobalEspecificacao. The
 * existence check passes the document, and the next-number scope passes the same document with
 * false. The annual and half-yearly protocol strategies inherit from this class.
 */
using Cydebex.Siscam.Dados.Estrategias.Especificacoes;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Estrategias
{
	public class TipoNumeracaoProtocoloEstrategiaGlobal : TipoNumeracaoProtocoloEstrategia
	{
		public override ISpecification<DocumentoModel> EspecificacaoExistencia(DocumentoModel documento)
		{
			return new TipoNumeracaoProtocoloGlobalEspecificacao(documento);
		}

		public override ISpecification<DocumentoModel> EspecificacaoProximoNumero(DocumentoModel documento)
		{
			return new TipoNumeracaoProtocoloGlobalEspecificacao(documento, false);
		}
	}
}
