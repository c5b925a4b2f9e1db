/*
 * Narrows the sequential protocol conditions to the legislative term that contains the year of the
 * document's protocol.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Estrategias.Especificacoes
{
	public class TipoNumeracaoProtocoloPorLegislaturaEspecificacao : TipoNumeracaoProtocoloSequencialEspecificacao
	{
		/// <summary>
		/// Static list shared by every instance. If no term covers the protocol year, including
		/// when the list is empty, ToExpression throws.
		/// </summary>
		public static List<LegislaturaModel> Legislaturas { get; } = new List<LegislaturaModel>();

		public TipoNumeracaoProtocoloPorLegislaturaEspecificacao(DocumentoModel documento, bool comDocumento = true) : base(documento, comDocumento) { }

		public override Expression<Func<DocumentoModel, bool>> ToExpression()
		{
			// The term is chosen by the protocol year. With posse year P and closing year E,
			// protocols from any year between P and E match, and list order settles an overlap.
			LegislaturaModel legislatura = Legislaturas.FirstOrDefault(f => Documento.Protocolo.Ano >= f.DataPosse.Year && Documento.Protocolo.Ano <= f.DataEncerramento.Year);
			if (legislatura == null) { throw new Exception("LEGISLATURA não cadastrada!"); }
			return base.ToExpression().And(w => w.Protocolo.Ano >= legislatura.DataPosse.Year && w.Protocolo.Ano <= legislatura.DataEncerramento.Year);
		}
	}
}
