/*
 * Matches documents that have the same process numbering type. For the existence check, it also
 * requires a different document with the same process number and complement.
 */
using System;
using System.Linq.Expressions;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Estrategias.Especificacoes
{
	public class TipoNumeracaoProcessoSequencialEspecificacao : Specification<DocumentoModel>
	{
		protected readonly DocumentoModel Documento;
		private readonly Expression<Func<DocumentoModel, bool>> _expression;

		public TipoNumeracaoProcessoSequencialEspecificacao(DocumentoModel documento, bool comDocumento = true)
		{
			Documento   = documento;
			// The lambdas read Documento through this instance, so its values are taken when the
			// query is evaluated, not when the constructor runs.
			_expression = e => e.TipoDocumento.TipoNumeracaoProcesso.Id == Documento.TipoDocumento.TipoNumeracaoProcesso.Id;

			if(comDocumento)
			{
				// Excluding the document's own Id lets a document be saved again without colliding
				// with its own number.
				_expression = _expression.And(e => e.Id != Documento.Id && e.Processo.Numero == Documento.Processo.Numero && e.Processo.Complemento == Documento.Processo.Complemento);
			}
		}

		public override Expression<Func<DocumentoModel, bool>> ToExpression()
		{
			return _expression;
		}
	}
}
