/*
 * Narrows the global process conditions to documents dated in the same half of the year as this
 * document.
 */
using System;
using System.Linq.Expressions;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Estrategias.Especificacoes
{
	public class TipoNumeracaoProcessoSemestralEspecificacao : TipoNumeracaoProcessoGlobalEspecificacao
	{
		public TipoNumeracaoProcessoSemestralEspecificacao(DocumentoModel documento, bool comDocumento = true) : base(documento, comDocumento) { }

		public override Expression<Func<DocumentoModel, bool>> ToExpression()
		{
			// Months 1 to 6 form the first half and 7 to 12 the second. A document dated in month
			// 3 keeps only matches whose month is below 7.
			return Documento.Data.Month < 7 ? base.ToExpression().And(w => w.Data.Month < 7) : base.ToExpression().And(w => w.Data.Month > 6);
		}
	}
}
