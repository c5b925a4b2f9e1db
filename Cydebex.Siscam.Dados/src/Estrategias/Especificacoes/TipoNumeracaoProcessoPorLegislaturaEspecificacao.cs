/*
 * Narrows the sequential process conditions to the legislative term that contains the year of the
 * document's process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Estrategias.Especificacoes
{
	public class TipoNumeracaoProcessoPorLegislaturaEspecificacao : TipoNumeracaoProcessoSequencialEspecificacao
	{
		/// <summary>
		/// Static list shared by every instance. If no term covers the process year, including when
		/// the list is empty, ToExpression throws.
		/// </summary>
		public static List<LegislaturaModel> Legislaturas { get; } = new List<LegislaturaModel>();

		public TipoNumeracaoProcessoPorLegislaturaEspecificacao(DocumentoModel documento, bool comDocumento = true) : base(documento, comDocumento) { }

		public override Expression<Func<DocumentoModel, bool>> ToExpression()
		{
			// The term is chosen by the process year, not the document year. With posse year P and
			// closing year E, processes from any year between P and E match, and list order
			// settles an overlap.
			LegislaturaModel legislatura = Legislaturas.FirstOrDefault(f => Documento.Processo.Ano >= f.DataPosse.Year && Documento.Processo.Ano <= f.DataEncerramento.Year);
			if (legislatura == null) { throw new Exception("LEGISLATURA não cadastrada!"); }
			return base.ToExpression().And(w => w.Processo.Ano >= legislatura.DataPosse.Year && w.Processo.Ano <= legislatura.DataEncerramento.Year);
		}
	}
}
