/*
 * Projects open-floor speaker entries into flat rows that carry sequence, speaker name and
 * nickname, subject and session id, for one session or a list of sessions. Only the overloads
 * taking ids are public; they choose between the filtered and the unfiltered private query, and
 * both queries add a default row when none match.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class TribunaTransfer
    {
        /// <summary>
        /// Copied as stored; neither query orders its rows, so row order is whatever the database
        /// returns.
        /// </summary>
        public int Sequencia { get; set; }
        public bool UsarApelido { get; set; }
        public string OradorNome { get; set; }
        public string OradorApelido { get; set; }
        public string Assunto { get; set; }

        public long IdSessao { get; set; }

        public static IEnumerable<TribunaTransfer> Vazio()
        {
            return new List<TribunaTransfer> { new TribunaTransfer() };
        }

        private static IEnumerable<TribunaTransfer> Listar(ISession session)
        {
            AutorModel autor = null;
            TribunaTransfer tribunaLivre = null;

            // JoinAlias with no join type is an inner join, so an entry whose Autor is missing
            // yields no row, unlike the left joins used for votes.
            IList<TribunaTransfer> lista = session.QueryOver<TribunaModel>()
                .JoinAlias(ja => ja.Autor, () => autor)
                .SelectList(
                    sl =>
                    sl.Select(s => s.Sequencia).WithAlias(() => tribunaLivre.Sequencia)
                        .Select(s => s.UsarApelido).WithAlias(() => tribunaLivre.UsarApelido)
                        .Select(s => autor.Nome).WithAlias(() => tribunaLivre.OradorNome)
                        .Select(s => autor.Apelido).WithAlias(() => tribunaLivre.OradorApelido)
                        .Select(s => s.Assunto).WithAlias(() => tribunaLivre.Assunto)
                        .Select(s => s.Sessao.Id).WithAlias(() => tribunaLivre.IdSessao)
                )
                .TransformUsing(Transformers.AliasToBean<TribunaTransfer>())
                .List<TribunaTransfer>();

            // The default row has Sequencia 0, IdSessao 0, UsarApelido false and null names and
            // subject.
            if (!lista.Any())
            {
                lista.Add(new TribunaTransfer());
            }

            return lista;
        }

        private static IEnumerable<TribunaTransfer> Listar(ISession session, ICriterion restrictions)
        {
            AutorModel autor = null;
            TribunaTransfer tribunaLivre = null;

            IList<TribunaTransfer> lista = session.QueryOver<TribunaModel>()
                .JoinAlias(ja => ja.Autor, () => autor)
                .SelectList(
                    sl =>
                    sl.Select(s => s.Sequencia).WithAlias(() => tribunaLivre.Sequencia)
                        .Select(s => s.UsarApelido).WithAlias(() => tribunaLivre.UsarApelido)
                        .Select(s => autor.Nome).WithAlias(() => tribunaLivre.OradorNome)
                        .Select(s => autor.Apelido).WithAlias(() => tribunaLivre.OradorApelido)
                        .Select(s => s.Assunto).WithAlias(() => tribunaLivre.Assunto)
                        .Select(s => s.Sessao.Id).WithAlias(() => tribunaLivre.IdSessao)
                )
                .Where(restrictions)
                .TransformUsing(Transformers.AliasToBean<TribunaTransfer>())
                .List<TribunaTransfer>();

            if (!lista.Any())
            {
                lista.Add(new TribunaTransfer());
            }

            return lista;
        }

        public static IEnumerable<TribunaTransfer> Listar(ISession session, List<long> ids)
        {
            // Uses the same 1000 cut-off as the vote query: beyond it, entries of every session
            // are returned and can only be told apart by IdSessao.
            if (ids.Count <= 1000)
            {
                return Listar(session, Restrictions.In("Sessao.Id", ids));
            }

            return Listar(session);
        }

        public static IEnumerable<TribunaTransfer> Listar(ISession session, long id)
        {
            // Filters on the entry's session key; a session without entries yields the single
            // default row.
            return Listar(session, Restrictions.Eq("Sessao.Id", id));
        }
    }
}
