/*
 * Loads each councillor's individual vote for report rows: the vote value, the councillor's name
 * and the other name field Apelido, the party acronym, and the id of the voting the vote belongs
 * to. The public overloads only decide which filter to apply. A single id becomes an equality
 * filter, and a list of up to 1000 ids becomes an IN filter. Both private queries share the same
 * joins and projection, and both add one blank row when the result is empty, as Vazio also does.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class VotoTransfer
    {
        /// <summary>
        /// Voto holds the raw value stored on the vote row. TipoVotoDescricao is never filled by
        /// these queries.
        /// </summary>
        public int Voto { get; set; }
        public bool UsarApelido { get; set; }
        public string VereadorNome { get; set; }
        public string VereadorApelido { get; set; }
        public string Partido { get; set; }
        /// <summary>
        /// IdVotacao is the key that matches these rows to VotacaoTransfer.Id.
        /// </summary>
        public long IdVotacao { get; set; }
        public string TipoVotoDescricao { get; set; }

        #region Metodos de consulta a partir do Banco

        /// <summary>
        /// Runs with no filter at all, so it returns every vote of every voting.
        /// </summary>
        private static IEnumerable<VotoTransfer> Listar(ISession session)
        {
                PoliticoModel autor = null;
                VotoTransfer votacao = null;
                PartidoModel partido = null;

                // Both joins are left outer, so a vote with no author, or whose author has no
                // party, still gives a row with null name or party fields.
                IList<VotoTransfer> result =
                    session
                    .QueryOver<VotoModel>()
			        .JoinAlias(ja => ja.Autor, () => autor, JoinType.LeftOuterJoin)
                    .JoinAlias(ja => autor.Partido, () => partido, JoinType.LeftOuterJoin)
                    .SelectList(sl => sl
                        .Select(s => s.UsarApelido)
                        .WithAlias(() => votacao.UsarApelido)
                        .Select(s => autor.Nome)
                        .WithAlias(() => votacao.VereadorNome)
                        .Select(s => autor.Apelido)
                        .WithAlias(() => votacao.VereadorApelido)
                        .Select(s => partido.Sigla)
                        .WithAlias(() => votacao.Partido)
                        .Select(s => s.Voto)
                        .WithAlias(() => votacao.Voto)
                        .Select(s=> s.Votacao.Id)
                        .WithAlias(() => votacao.IdVotacao))
                        .TransformUsing(Transformers.AliasToBean<VotoTransfer>())
                        .List<VotoTransfer>();
                if (!result.Any())
                    result.Add(new VotoTransfer());
                return result;
        }

        /// <summary>
        /// The restrictions are applied to the VotoModel root and refer to the Votacao.Id path. The
        /// projection and joins are identical to the unfiltered overload.
        /// </summary>
        private static IEnumerable<VotoTransfer> Listar(ISession session, ICriterion restrictions)
        {
            PoliticoModel autor = null;
            VotoTransfer votacao = null;
            PartidoModel partido = null;

            IList<VotoTransfer> result =
                session
                .QueryOver<VotoModel>()
                .JoinAlias(ja => ja.Autor, () => autor, JoinType.LeftOuterJoin)
                .JoinAlias(ja => autor.Partido, () => partido, JoinType.LeftOuterJoin)
                .SelectList(sl => sl
                    .Select(s => s.UsarApelido)
                    .WithAlias(() => votacao.UsarApelido)
                    .Select(s => autor.Nome)
                    .WithAlias(() => votacao.VereadorNome)
                    .Select(s => autor.Apelido)
                    .WithAlias(() => votacao.VereadorApelido)
                    .Select(s => partido.Sigla)
                    .WithAlias(() => votacao.Partido)
                    .Select(s => s.Voto)
                    .WithAlias(() => votacao.Voto)
                    .Select(s => s.Votacao.Id)
                    .WithAlias(() => votacao.IdVotacao))
                .Where(restrictions).TransformUsing(Transformers.AliasToBean<VotoTransfer>())
                .List<VotoTransfer>();
            if (!result.Any())
                result.Add(new VotoTransfer());
            return result;
        }
        /// <summary>
        /// With more than 1000 ids, no filter is applied and every vote is returned. For example,
        /// 1200 ids load all votes, while 3 ids load only the votes for those three votings. In the
        /// first case the caller has to match rows by IdVotacao. A null list throws on ids.Count.
        /// </summary>
        public static IEnumerable<VotoTransfer> Listar(ISession session, List<long> ids)
        {
            return ids.Count > 1000
                ? Listar(session)
                : Listar(session, Restrictions.In("Votacao.Id", ids));
        }
        public static IEnumerable<VotoTransfer> Listar(ISession session, long id)
        {
            return Listar(session, Restrictions.Eq("Votacao.Id", id));
        }

        /// <summary>
        /// Returns the same single blank row that the queries add when nothing is found.
        /// </summary>
        public static List<VotoTransfer> Vazio()
        {
            return new List<VotoTransfer> {new VotoTransfer()};
        }

        #endregion
    }
}
