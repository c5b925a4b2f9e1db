/*
 * Loads authors' election results as report rows. Each result is joined to its election and, where
 * present, its party, then projected to year, round, date, party acronym, votes, coalition, order
 * and author id. Callers ask by one author id or by a list of ids. A list of more than 1000 ids
 * switches to the unfiltered query, so every author's results come back and IdAutor tells them
 * apart. Every path returns at least one row, because an empty result is replaced by one default
 * row, which is also what Vazio returns.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class AutorEleicaoTransfer
    {
        public int Ano { get; set; }
        public int Turno { get; set; }
        public int TipoAutor { get; set; }
        public virtual DateTime Data { get; set; }
        /// <summary>
        /// True only for dates after the smallest SQL Server datetime; false for the default Data of
        /// the placeholder row.
        /// </summary>
        public virtual bool TemData { get { return Data > SqlDateTime.MinValue.Value; } }
        public virtual string Partido { get; set; }
        public virtual int Votos { get; set; }
        public virtual string Coligacao { get; set; }
        public virtual int Ordem { get; set; }
        public long IdAutor { get; set; }

        /// <summary>
        /// The single row has every field at its default: zeros, null strings and
        /// DateTime.MinValue.
        /// </summary>
        public static IEnumerable<AutorEleicaoTransfer> Vazio() {
            return new List<AutorEleicaoTransfer> { new AutorEleicaoTransfer() };
        }

        private static IEnumerable<AutorEleicaoTransfer> Listar(ISession session, ICriterion restrictions)
        {
            // These null variables only name join aliases and projection targets inside the
            // expressions; they are never dereferenced.
            EleicaoModel eleicao = null;
            PartidoModel partido = null;
            AutorEleicaoTransfer  eleicaoAutor = null;

            // The election join is inner, so results without an election are dropped; the party
            // join is outer, so a missing party leaves Partido null.
            var result = session.QueryOver<EleicaoAutorModel>()
                                .JoinAlias(ja => ja.Eleicao, () => eleicao)
                                .JoinAlias(ja => ja.Partido, () => partido, NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                                .SelectList(sl => sl
                                    .Select(s => eleicao.Ano).WithAlias(() => eleicaoAutor.Ano)
                                    .Select(s => eleicao.Turno).WithAlias(() => eleicaoAutor.Turno)
                                    .Select(s => eleicao.Data).WithAlias(() => eleicaoAutor.Data)
                                    .Select(s => partido.Sigla).WithAlias(() => eleicaoAutor.Partido)
                                    .Select(s => s.Votos).WithAlias(() => eleicaoAutor.Votos)
                                    .Select(s => s.Coligacao).WithAlias(() => eleicaoAutor.Coligacao)
                                    .Select(s => s.Ordem).WithAlias(() => eleicaoAutor.Ordem)
                                    .Select(s => s.Autor.Id).WithAlias(() => eleicaoAutor.IdAutor)
                                )
                                .Where(restrictions)
                                .TransformUsing(Transformers.AliasToBean<AutorEleicaoTransfer>())
                                .List<AutorEleicaoTransfer>();

            // An empty result gets one default row with Ano 0 and IdAutor 0, so callers never
            // receive an empty sequence.
            if (!result.Any())
                result.Add(new AutorEleicaoTransfer());

            return result;
        }

        /// <summary>
        /// Uses the same projection with no restriction and returns results for every author in the
        /// table.
        /// </summary>
        private static IEnumerable<AutorEleicaoTransfer> Listar(ISession session)
        {
            EleicaoModel eleicao = null;
            PartidoModel partido = null;
            AutorEleicaoTransfer eleicaoAutor = null;

            var result = session.QueryOver<EleicaoAutorModel>()
                                .JoinAlias(ja => ja.Eleicao, () => eleicao)
                                .JoinAlias(ja => ja.Partido, () => partido, NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                                .SelectList(sl => sl
                                    .Select(s => eleicao.Ano).WithAlias(() => eleicaoAutor.Ano)
                                    .Select(s => eleicao.Turno).WithAlias(() => eleicaoAutor.Turno)
                                    .Select(s => eleicao.Data).WithAlias(() => eleicaoAutor.Data)
                                    .Select(s => partido.Sigla).WithAlias(() => eleicaoAutor.Partido)
                                    .Select(s => s.Votos).WithAlias(() => eleicaoAutor.Votos)
                                    .Select(s => s.Coligacao).WithAlias(() => eleicaoAutor.Coligacao)
                                    .Select(s => s.Ordem).WithAlias(() => eleicaoAutor.Ordem)
                                    .Select(s => s.Autor.Id).WithAlias(() => eleicaoAutor.IdAutor)
                                )
                                .TransformUsing(Transformers.AliasToBean<AutorEleicaoTransfer>())
                                .List<AutorEleicaoTransfer>();

            if (!result.Any())
                result.Add(new AutorEleicaoTransfer());

            return result;
        }

        public static IEnumerable<AutorEleicaoTransfer> Listar(ISession session, List<long> ids)
        {
            // For example, 1500 ids use the unfiltered overload and also return rows for authors
            // outside the list; 1000 or fewer become an IN restriction on Autor.Id.
            return ids.Count <= 1000 ? Listar(session, Restrictions.In("Autor.Id", ids)) : Listar(session);
        }

        public static IEnumerable<AutorEleicaoTransfer> Listar(ISession session, long id)
        {
            // A single id is matched with an equality restriction; an author with no results still
            // yields the placeholder row.
            return Listar(session, Restrictions.Eq("Autor.Id", id));
        }
    }
}
