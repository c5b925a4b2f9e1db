/*
 * Loads people's personal and civil details as flat report rows keyed by the person's id. The
 * public Listar overloads turn one id or a list of ids into a restriction and pass it to a private
 * query. That query left-joins the marital status and schooling types, fills each property by
 * alias and puts one blank row in place of an empty result. Vazio returns that same single blank
 * row without querying. The unrestricted overload is reached only when more than 1000 ids are
 * passed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Criterion.Lambda;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
	public class PessoaDadosTransfer
	{
		public string Rg { get; set; }
		public string OrgaoEmissor { get; set; }
		public string Cpf { get; set; }
		public string PisPasep { get; set; }
		public string TituloEleitorInscricao { get; set; }
		public string TituloEleitorZona { get; set; }
		public string TituloEleitorSecao { get; set; }
		public DateTime Nascimento { get; set; }
		/// <summary>
		/// True only when the date is after the smallest value SqlDateTime can hold, which
		/// excludes an unset DateTime.MinValue. In a default-constructed row, all three of these
		/// flags are false.
		/// </summary>
		public bool TemNascimento { get { return Nascimento > SqlDateTime.MinValue.Value; } }
		public string LocalNascimento { get; set; }
		public DateTime Falecimento { get; set; }
		public bool TemFalecimento { get { return Falecimento > SqlDateTime.MinValue.Value; } }
		public DateTime ExpedicaoDiploma { get; set; }
		public bool TemExpedicaoDiploma { get { return ExpedicaoDiploma > SqlDateTime.MinValue.Value; } }
		public string EstadoCivil { get; set; }
		public string Escolaridade { get; set; }
		public string Formacao { get; set; }
		public string Profissao { get; set; }
		public string LocalTrabalho { get; set; }
		public string Cargo { get; set; }
		public string Email { get; set; }
		public string Site { get; set; }

		/// <summary>
		/// Filled from the person reference's id and is the only key back to the person; it is 0 in
		/// a blank row.
		/// </summary>
		public long IdPessoa { get; set; }

		/// <summary>
		/// Builds a new list on each call holding one row with null text, id 0 and default dates,
		/// the same shape Listar returns when nothing matches.
		/// </summary>
		public static IEnumerable<PessoaDadosTransfer> Vazio()
		{
			return new List<PessoaDadosTransfer> { new PessoaDadosTransfer() };
		}

		private static IEnumerable<PessoaDadosTransfer> Listar(ISession session)
		{
			// Alias placeholders: QueryOver reads names and property paths from the lambdas below
			// and never dereferences these variables, so they stay null.
			TipoModel estadoCivil = null;
			TipoModel escolaridade = null;
			PessoaDadosTransfer pessoaDados = null;

			// Left outer joins keep people who have no marital status or schooling; for them,
			// EstadoCivil and Escolaridade come back null instead of the row being dropped.
			// AliasToBean sets each property named by WithAlias, so each selected column's type
			// has to fit its property.
			var transfers = session.QueryOver<PessoaDadosModel>()
								.JoinAlias(ja => ja.EstadoCivil, () => estadoCivil, NHibernate.SqlCommand.JoinType.LeftOuterJoin)
								.JoinAlias(ja => ja.Escolaridade, () => escolaridade, NHibernate.SqlCommand.JoinType.LeftOuterJoin)
								.SelectList(sl => sl
								          .Select(s => s.Rg).WithAlias(() => pessoaDados.Rg)
								          .Select(s => s.OrgaoEmissor).WithAlias(() => pessoaDados.OrgaoEmissor)
								          .Select(s => s.Cpf).WithAlias(() => pessoaDados.Cpf)
								          .Select(s => s.PisPasep).WithAlias(() => pessoaDados.PisPasep)
								          .Select(s => s.TituloEleitorInscricao).WithAlias(() => pessoaDados.TituloEleitorInscricao)
								          .Select(s => s.TituloEleitorZona).WithAlias(() => pessoaDados.TituloEleitorZona)
								          .Select(s => s.TituloEleitorSecao).WithAlias(() => pessoaDados.TituloEleitorSecao)
								          .Select(s => s.Nascimento).WithAlias(() => pessoaDados.Nascimento)
								          .Select(s => s.LocalNascimento).WithAlias(() => pessoaDados.LocalNascimento)
								          .Select(s => s.Falecimento).WithAlias(() => pessoaDados.Falecimento)
								          .Select(s => s.ExpedicaoDiploma).WithAlias(() => pessoaDados.ExpedicaoDiploma)
								          .Select(s => estadoCivil.Descricao).WithAlias(() => pessoaDados.EstadoCivil)
								          .Select(s => escolaridade.Descricao).WithAlias(() => pessoaDados.Escolaridade)
								          .Select(s => s.Formacao).WithAlias(() => pessoaDados.Formacao)
								          .Select(s => s.Profissao).WithAlias(() => pessoaDados.Profissao)
								          .Select(s => s.LocalTrabalho).WithAlias(() => pessoaDados.LocalTrabalho)
								          .Select(s => s.Cargo).WithAlias(() => pessoaDados.Cargo)
								          .Select(s => s.Email).WithAlias(() => pessoaDados.Email)
								          .Select(s => s.Site).WithAlias(() => pessoaDados.Site)
								          .Select(s => s.Pessoa.Id).WithAlias(() => pessoaDados.IdPessoa))
								.TransformUsing(Transformers.AliasToBean<PessoaDadosTransfer>())

								.List<PessoaDadosTransfer>();

			// The list from NHibernate accepts Add, so the blank row is appended in place and the
			// caller always receives at least one row.
			if (!transfers.Any())
			{
				transfers.Add(new PessoaDadosTransfer());
			}

			return transfers;
		}

		/// <summary>
		/// Runs the same query as the overload above, with the restriction added as a WHERE clause,
		/// so a change to the column list has to be made in both.
		/// </summary>
		private static IEnumerable<PessoaDadosTransfer> Listar(ISession session, ICriterion restrictions)
		{
			TipoModel estadoCivil = null;
			TipoModel escolaridade = null;
			PessoaDadosTransfer pessoaDados = null;

			var transfers = session.QueryOver<PessoaDadosModel>()
								.JoinAlias(ja => ja.EstadoCivil, () => estadoCivil, NHibernate.SqlCommand.JoinType.LeftOuterJoin)
								.JoinAlias(ja => ja.Escolaridade, () => escolaridade, NHibernate.SqlCommand.JoinType.LeftOuterJoin)
								.SelectList(sl => sl
								          .Select(s => s.Rg).WithAlias(() => pessoaDados.Rg)
								          .Select(s => s.OrgaoEmissor).WithAlias(() => pessoaDados.OrgaoEmissor)
								          .Select(s => s.Cpf).WithAlias(() => pessoaDados.Cpf)
								          .Select(s => s.PisPasep).WithAlias(() => pessoaDados.PisPasep)
								          .Select(s => s.TituloEleitorInscricao).WithAlias(() => pessoaDados.TituloEleitorInscricao)
								          .Select(s => s.TituloEleitorZona).WithAlias(() => pessoaDados.TituloEleitorZona)
								          .Select(s => s.TituloEleitorSecao).WithAlias(() => pessoaDados.TituloEleitorSecao)
								          .Select(s => s.Nascimento).WithAlias(() => pessoaDados.Nascimento)
								          .Select(s => s.LocalNascimento).WithAlias(() => pessoaDados.LocalNascimento)
								          .Select(s => s.Falecimento).WithAlias(() => pessoaDados.Falecimento)
								          .Select(s => s.ExpedicaoDiploma).WithAlias(() => pessoaDados.ExpedicaoDiploma)
								          .Select(s => estadoCivil.Descricao).WithAlias(() => pessoaDados.EstadoCivil)
								          .Select(s => escolaridade.Descricao).WithAlias(() => pessoaDados.Escolaridade)
								          .Select(s => s.Formacao).WithAlias(() => pessoaDados.Formacao)
								          .Select(s => s.Profissao).WithAlias(() => pessoaDados.Profissao)
								          .Select(s => s.LocalTrabalho).WithAlias(() => pessoaDados.LocalTrabalho)
								          .Select(s => s.Cargo).WithAlias(() => pessoaDados.Cargo)
								          .Select(s => s.Email).WithAlias(() => pessoaDados.Email)
								          .Select(s => s.Site).WithAlias(() => pessoaDados.Site)
								          .Select(s => s.Pessoa.Id).WithAlias(() => pessoaDados.IdPessoa))
								.Where(restrictions)
								.TransformUsing(Transformers.AliasToBean<PessoaDadosTransfer>())

								.List<PessoaDadosTransfer>();

			if (!transfers.Any())
			{
				transfers.Add(new PessoaDadosTransfer());
			}

			return transfers;
		}

		public static IEnumerable<PessoaDadosTransfer> Listar(ISession session, List<long> ids)
		{
			// Up to 1000 ids become one IN restriction on Pessoa.Id. Above that, the unrestricted
			// query runs and returns every person's details, not only the requested ones. A null
			// list throws on Count.
			if (ids.Count <= 1000)
			{
				return Listar(session, Restrictions.In("Pessoa.Id", ids));
			}

			return Listar(session);
		}

		public static IEnumerable<PessoaDadosTransfer> Listar(ISession session, long id)
		{
			// A single id uses an equality restriction; an id with no details still yields one
			// blank row.
			return Listar(session, Restrictions.Eq("Pessoa.Id", id));
		}
	}
}
