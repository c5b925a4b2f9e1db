/*
 * Lists box-to-document entries for archive reports, one record per entry with archive date,
 * document description, subject and box id. Two private queries share the same projection: one is
 * unfiltered and one takes a restriction. The public overloads pick between them by box id, and
 * every path returns at least one blank record.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
	public class CaixaDocumentoTransfer
	{
		public DateTime DataArquivamento { get; set; }

		public Boolean TemDataArquivamento
		{
			get { return DataArquivamento > SqlDateTime.MinValue.Value; }
		}

		public string Documento { get; set; }

		public string Assunto { get; set; }

		public long IdCaixa { get; set; }

		private static IEnumerable<CaixaDocumentoTransfer> Listar(ISession session)
		{
			DocumentoModel documento = null;
			CaixaDocumentoTransfer caixaDocumento = null;
			// JoinAlias makes an inner join, so entries without a document are left out. The null
			// locals exist only to name the join alias and the target properties.
			var listaCaixas = session.QueryOver<CaixaDocumentoModel>().JoinAlias(ja => ja.Documento, () => documento).SelectList(
				sl =>
				sl.Select(s => s.Data)
					.WithAlias(() => caixaDocumento.DataArquivamento)
					.Select(s => documento.DescricaoCompleta)
					.WithAlias(() => caixaDocumento.Documento)
					.Select(s => documento.Assunto)
					.WithAlias(() => caixaDocumento.Assunto)
					.Select(s => s.Caixa.Id)
					.WithAlias(() => caixaDocumento.IdCaixa)).TransformUsing(Transformers.AliasToBean<CaixaDocumentoTransfer>()).List<CaixaDocumentoTransfer>();

			if (!listaCaixas.Any())
			{
				listaCaixas.Add(new CaixaDocumentoTransfer());
			}

			return listaCaixas;
		}

		/// <summary>
		/// Must project exactly the same columns as the unfiltered overload, since callers get
		/// either one depending on the id count.
		/// </summary>
		private static IEnumerable<CaixaDocumentoTransfer> Listar(ISession session, ICriterion restrictions)
		{
			DocumentoModel documento = null;
			CaixaDocumentoTransfer caixaDocumento = null;
			var listaCaixas = session.QueryOver<CaixaDocumentoModel>().JoinAlias(ja => ja.Documento, () => documento).SelectList(
				sl =>
				sl.Select(s => s.Data)
					.WithAlias(() => caixaDocumento.DataArquivamento)
					.Select(s => documento.DescricaoCompleta)
					.WithAlias(() => caixaDocumento.Documento)
					.Select(s => documento.Assunto)
					.WithAlias(() => caixaDocumento.Assunto)
					.Select(s => s.Caixa.Id)
					.WithAlias(() => caixaDocumento.IdCaixa)).Where(restrictions).TransformUsing(Transformers.AliasToBean<CaixaDocumentoTransfer>()).List<CaixaDocumentoTransfer>
					();

			if (!listaCaixas.Any())
			{
				listaCaixas.Add(new CaixaDocumentoTransfer());
			}

			return listaCaixas;
		}

		public static IEnumerable<CaixaDocumentoTransfer> Listar(ISession session, List<long> ids)
		{
			// Up to 1000 ids go into one IN restriction. With 1001 or more, the filter is dropped
			// and every entry of every box is returned, each tagged with its IdCaixa.
			return ids.Count <= 1000
			       	? Listar(session, Restrictions.In("Caixa.Id", ids))
			       	: Listar(session);
		}

		public static IEnumerable<CaixaDocumentoTransfer> Listar(ISession session, long id)
		{
			return Listar(session, Restrictions.Eq("Caixa.Id", id));
		}
	}
}
