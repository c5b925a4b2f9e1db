/*
 * Narrows the global protocol conditions to protocols dated in the same half of the year as this
 * document's protocol.
 */
using System;
using System.Linq.Expressions;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Estrategias.Especificacoes
{
	public class TipoNumeracaoProtocoloSemestralEspecificacao : TipoNumeracaoProtocoloGlobalEspecificacao
	{
		public TipoNumeracaoProtocoloSemestralEspecificacao(DocumentoModel documento, bool comDocumento = true) : base(documento, comDocumento) { }

		public override Expression<Func<DocumentoModel, bool>> ToExpression()
		{
			// The half is chosen by the protocol date, not the document date. Month 8 keeps only
			// matches whose month is above 6.
			return Documento.Protocolo.Data.Month < 7 ? base.ToExpression().And(w => w.Protocolo.Data.Month < 7) : base.ToExpression().And(w => w.Protocolo.Data.Month > 6);
		}
	}
}
