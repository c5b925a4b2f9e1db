/*
 * Adds a condition to the sequential document conditions that keeps only the legislative term
 * containing the document's year.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Estrategias.Especificacoes
{
	public class TipoNumeracaoPorLegislaturaEspecificacao : TipoNumeracaoSequencialEspecificacao
	{
		/// <summary>
		/// Static list shared by every instance. If no term covers the year, including when the
		/// list is empty, ToExpression throws.
		/// </summary>
		public static List<LegislaturaModel> Legislaturas { get; } = new List<LegislaturaModel>();

		public TipoNumeracaoPorLegislaturaEspecificacao(DocumentoModel documento, bool comDocumento = true) : base(documento, comDocumento) { }

		public override Expression<Func<DocumentoModel, bool>> ToExpression()
		{
			// With posse year P and closing year E, documents from any year between P and E match.
			// If two terms overlap in a year, list order decides which one is used.
			LegislaturaModel legislatura = Legislaturas.FirstOrDefault(f => Documento.Ano >= f.DataPosse.Year && Documento.Ano <= f.DataEncerramento.Year);
			if (legislatura == null) { throw new Exception("LEGISLATURA não cadastrada!"); }
			return base.ToExpression().And(w => w.Ano >= legislatura.DataPosse.Year && w.Ano <= legislatura.DataEncerramento.Year);
		}
	}
}
