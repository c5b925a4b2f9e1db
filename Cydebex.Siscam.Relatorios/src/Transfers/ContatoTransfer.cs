/*
 * Lists correspondent contacts for reports as flat records holding type, form of address, name,
 * position, phone, email and correspondent id. A private unfiltered query and a private restricted
 * query share one projection. The public overloads build a restriction on correspondent id,
 * optionally with contact type, and choose between the two queries. Every path, like Vazio, yields
 * at least one blank record so the report has a row to print.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
	public class ContatoTransfer
	{
		/// <summary>
		/// Filled from the contact's Tipo column; the TipoContato overload filters on the same
		/// column.
		/// </summary>
		public int Tipo { get; set; }

		public string Tratamento { get; set; }

		public string Nome { get; set; }

		public string Cargo { get; set; }

		public string Telefone { get; set; }

		public string Email { get; set; }

		public long IdCorrespondente { get; set; }

		/// <summary>
		/// Gives the same one-blank-record list that an empty query returns, for callers that have
		/// nothing to look up.
		/// </summary>
		public static IEnumerable<ContatoTransfer> Vazio()
		{
			return new List<ContatoTransfer>
			       	{
			       		new ContatoTransfer()
			       	};
		}

		private static IEnumerable<ContatoTransfer> Listar(ISession session)
		{
			TipoModel tratamento = null;
			TipoModel cargo = null;
			ContatoTransfer contato = null;
			// Both joins are inner joins, so a contact lacking either a form of address or a
			// position doesn't appear. Tratamento and cargo are separate aliases because both
			// point at TipoModel.
			var listaContatos = session.QueryOver<ContatoModel>().JoinAlias(ja => ja.Tratamento, () => tratamento).JoinAlias(ja => ja.Cargo, () => cargo).
			                    	SelectList(
			                    		sl =>
			                    		sl.Select(s => s.Tipo)
			                    			.WithAlias(() => contato.Tipo)
			                    			.Select(s => tratamento.Descricao)
			                    			.WithAlias(() => contato.Tratamento)
			                    			.Select(s => s.Nome)
			                    			.WithAlias(() => contato.Nome)
			                    			.Select(s => cargo.Descricao)
			                    			.WithAlias(() => contato.Cargo)
			                    			.Select(s => s.Telefone)
			                    			.WithAlias(() => contato.Telefone)
			                    			.Select(s => s.Email)
			                    			.WithAlias(() => contato.Email)
			                    			.Select(s => s.Correspondente.Id)
			                    			.WithAlias(() => contato.IdCorrespondente)).TransformUsing(Transformers. AliasToBean<ContatoTransfer>()).List<ContatoTransfer>();

			if (!listaContatos.Any())
			{
				listaContatos.Add(new ContatoTransfer());
			}

			return listaContatos;
		}

		private static IEnumerable<ContatoTransfer> Listar(ISession session, ICriterion restrictions)
		{
			TipoModel tratamento = null;
			TipoModel cargo = null;
			ContatoTransfer contato = null;
			// Keep this projection identical to the unfiltered one, since the public overloads may
			// return either.
			var listaContatos = session.QueryOver<ContatoModel>().JoinAlias(ja => ja.Tratamento, () => tratamento).JoinAlias(ja => ja.Cargo, () => cargo).
			                    	SelectList(
			                    		sl =>
			                    		sl.Select(s => s.Tipo)
			                    			.WithAlias(() => contato.Tipo)
			                    			.Select(s => tratamento.Descricao)
			                    			.WithAlias(() => contato.Tratamento)
			                    			.Select(s => s.Nome)
			                    			.WithAlias(() => contato.Nome)
			                    			.Select(s => cargo.Descricao)
			                    			.WithAlias(() => contato.Cargo)
			                    			.Select(s => s.Telefone)
			                    			.WithAlias(() => contato.Telefone)
			                    			.Select(s => s.Email)
			                    			.WithAlias(() => contato.Email)
			                    			.Select(s => s.Correspondente.Id)
			                    			.WithAlias(() => contato.IdCorrespondente))
			                    	.Where(restrictions)
			                    	.TransformUsing(Transformers.AliasToBean<ContatoTransfer>())
			                    	.List<ContatoTransfer>();

			if (!listaContatos.Any())
			{
				listaContatos.Add(new ContatoTransfer());
			}

			return listaContatos;
		}

		public static IEnumerable<ContatoTransfer> Listar(ISession session, List<long> ids)
		{
			// Lists of at most 1000 ids are filtered with IN. Longer lists fall back to all
			// contacts, which still carry IdCorrespondente for matching.
			return ids.Count <= 1000
			       	? Listar(session, Restrictions.In("Correspondente.Id", ids))
			       	: Listar(session);
		}

		public static IEnumerable<ContatoTransfer> Listar(ISession session, long id)
		{
			return Listar(session, Restrictions.Eq("Correspondente.Id", id));
		}

		public static IEnumerable<ContatoTransfer> Listar(ISession session, List<long> ids, TipoContato tipo)
		{
			// Both conditions must hold. This overload applies the IN list whatever its length and
			// compares Tipo against the enum value.
			return Listar(session, 
                Restrictions.And( Restrictions.In("Correspondente.Id", ids),    Restrictions.Eq("Tipo", tipo)));
		}
	}
}
