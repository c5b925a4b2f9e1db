/*
 * Lists politicians' aides as report records, querying only the name and politician id. The public
 * overloads restrict by one politician or by a list of up to 1000 and otherwise take every aide.
 * Any empty result becomes one blank record.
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
	public class AssessorTransfer
	{
		public string Nome { get; set; }

		public DateTime Nascimento { get; set; }

		public Boolean TemNascimento
		{
			get { return Nascimento > SqlDateTime.MinValue.Value; }
		}

		public string Parentesco { get; set; }

		public long IdPolitico { get; set; }

		private static IEnumerable<AssessorTransfer> Listar(ISession session)
		{
			AssessorTransfer assessor = null;
			// Only Nome and IdPolitico are projected, so Nascimento stays at default(DateTime) and
			// Parentesco at null on every record.
			var listaAssessores = session.QueryOver<AssessorModel>().SelectList(
				sl =>
				sl.Select(s => s.Nome)
					.WithAlias(() => assessor.Nome)
					.Select(s => s.Politico.Id)
					.WithAlias(() => assessor.IdPolitico)).TransformUsing
				(Transformers.AliasToBean<AssessorTransfer>()).List<AssessorTransfer>();

			if (!listaAssessores.Any())
			{
				listaAssessores.Add(new AssessorTransfer());
			}

			return listaAssessores;
		}

		private static IEnumerable<AssessorTransfer> Listar(ISession session, ICriterion restrictions)
		{
			AssessorTransfer assessor = null;
			// Same two columns as the unfiltered query; the restriction is on Politico.Id, either
			// an equality or an IN list.
			var listaAssessores = session
				.QueryOver<AssessorModel>().SelectList(
				sl =>
				sl.Select(s => s.Nome)
					.WithAlias(() => assessor.Nome)
					.Select(s => s.Politico.Id)
					.WithAlias(() => assessor.IdPolitico))
				.Where(restrictions)
				.TransformUsing
				(Transformers.AliasToBean<AssessorTransfer>())
				.List<AssessorTransfer>();

			if (!listaAssessores.Any())
			{
				listaAssessores.Add(new AssessorTransfer());
			}

			return listaAssessores;
		}

		public static IEnumerable<AssessorTransfer> Listar(ISession session, List<long> ids)
		{
			// With 1001 or more ids, the filter is dropped and all aides come back, each carrying
			// its IdPolitico.
			return ids.Count <= 1000
			       	? Listar(session, Restrictions.In("Politico.Id", ids))
			       	: Listar(session);
		}

		public static IEnumerable<AssessorTransfer> Listar(ISession session, long id)
		{
			return Listar(session, Restrictions.Eq("Politico.Id", id));
		}
	}
}
