/*
 * Reads vote records through NHibernate and flattens them into one row per councillor vote. Each
 * row repeats its vote's document, date, tallies, session id and the type, quorum, phase and
 * result descriptions. The public overloads taking a session id or a list of ids build a criterion
 * and pass it to the filtered query, while lists longer than 1000 ids fall back to the unfiltered
 * query. Both queries add a default row when nothing matches, and Vazio builds that same single
 * row directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    /// <summary>
    /// AliasToBean fills these properties by matching the projection aliases, which the WithAlias
    /// lambdas take from the property names; a property with no matching projection keeps its
    /// default value.
    /// </summary>
    public class VotacaoSessaoTransfer
    {
        public long IdVotacao { get; set; }
        public long IdDocumento { get; set; }
        public string Documento { get; set; }
        public string Tipo { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// Favor to Abstencao are the vote's stored totals, copied onto every councillor row of
        /// that vote, so a vote with 9 councillor rows shows the same totals 9 times and summing
        /// across rows overcounts.
        /// </summary>
        public int Favor { get; set; }
        public int Contra { get; set; }
        public int Branco { get; set; }
        public int Ausente { get; set; }
        public int Abstencao { get; set; }
        public string Quorum { get; set; }
        public string Resultado { get; set; }
        public string Fase { get; set; }
        /// <summary>
        /// Voto, UsarApelido, VereadorNome and VereadorApelido come from one VotoModel and its
        /// Autor; they are the only fields that differ between rows of the same vote.
        /// </summary>
        public int Voto { get; set; }
        public bool UsarApelido { get; set; }
        public string VereadorNome { get; set; }
        public string VereadorApelido { get; set; }

        /// <summary>
        /// Projected from the vote's Sessao reference; when several sessions are requested, it is
        /// the only field that tells which session a row belongs to.
        /// </summary>
        public long IdSessao { get; set; }

        public IEnumerable<VotoTransfer> Votos { get; set; }

        public static IEnumerable<VotacaoSessaoTransfer> Vazio()
        {
            // Every field is at its default: zero ids and tallies, null strings, DateTime.MinValue
            // for Data and a null Votos.
            return new List<VotacaoSessaoTransfer> { new VotacaoSessaoTransfer() };
        }

        public static IEnumerable<VotacaoSessaoTransfer> Listar(ISession session)
        {
            // These aliases are never dereferenced; QueryOver only reads the lambdas that mention
            // them to name joins and projections, so they stay null.
            TipoModel tipoVotacao = null;
            TipoModel tipoResultado = null;
            TipoModel tipoQuorum = null;
            TipoModel tipoFase = null;

            VotacaoSessaoTransfer votacao = null;

            VotoModel voto = null;
            AutorModel autor = null;
            DocumentoModel documento = null;

            // All joins are left outer, so a vote still yields rows when its document, type,
            // result, phase or councillor votes are missing; the Votos join gives one row per vote
            // cast. Quorum is reached through the documento alias, so a vote without a document
            // gets a null Quorum.
            var lista = session.QueryOver<VotacaoModel>()
                .JoinAlias(ja => ja.Tipo, () => tipoVotacao, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Documento, () => documento, JoinType.LeftOuterJoin)
                .JoinAlias(() => documento.Quorum, () => tipoQuorum, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Resultado, () => tipoResultado, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Fase, () => tipoFase, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Votos, () => voto, JoinType.LeftOuterJoin)
                .JoinAlias(ja => voto.Autor, () => autor, JoinType.LeftOuterJoin)
                .SelectList(
                    sl =>
                        sl.Select(s => s.Id).WithAlias(() => votacao.IdVotacao)
                            .Select(s => documento.Id).WithAlias(() => votacao.IdDocumento)
                            .Select(s => documento.DescricaoCompleta).WithAlias(() => votacao.Documento)
                            .Select(s => s.Data).WithAlias(() => votacao.Data)
                            .Select(s => s.Favor).WithAlias(() => votacao.Favor)
                            .Select(s => s.Contra).WithAlias(() => votacao.Contra)
                            .Select(s => s.Branco).WithAlias(() => votacao.Branco)
                            .Select(s => s.Ausente).WithAlias(() => votacao.Ausente)
                            .Select(s => s.Abstencao).WithAlias(() => votacao.Abstencao)
                            .Select(() => tipoQuorum.Descricao).WithAlias(() => votacao.Quorum)
                            .Select(() => tipoFase.Descricao).WithAlias(() => votacao.Fase)
                            .Select(() => tipoVotacao.Descricao).WithAlias(() => votacao.Tipo)
                            .Select(() => tipoResultado.Descricao).WithAlias(() => votacao.Resultado)
                            .Select(() => voto.UsarApelido).WithAlias(() => votacao.UsarApelido)
                            .Select(() => voto.Voto).WithAlias(() => votacao.Voto)
                            .Select(s => autor.Nome).WithAlias(() => votacao.VereadorNome)
                            .Select(s => autor.Apelido).WithAlias(() => votacao.VereadorApelido)
                            .Select(s => s.Sessao.Id).WithAlias(() => votacao.IdSessao)
                )
                .TransformUsing(Transformers.AliasToBean<VotacaoSessaoTransfer>())
                .List<VotacaoSessaoTransfer>();

            // List returns a mutable list, so Add works here; the added row has IdSessao 0 and
            // matches no real session.
            if (!lista.Any())
            {
                lista.Add(new VotacaoSessaoTransfer());
            }

            return lista;
        }

        /// <summary>
        /// Uses the same projection as the unfiltered overload, with the criterion applied to the
        /// root VotacaoModel, so paths such as Sessao.Id are relative to the vote.
        /// </summary>
        public static IEnumerable<VotacaoSessaoTransfer> Listar(ISession session, ICriterion restrictions)
        {
            TipoModel tipoVotacao = null;
            TipoModel tipoResultado = null;
            TipoModel tipoQuorum = null;
            TipoModel tipoFase = null;

            VotacaoSessaoTransfer votacao = null;

            VotoModel voto = null;
            AutorModel autor = null;
            DocumentoModel documento = null;

            var lista = session.QueryOver<VotacaoModel>()
                .JoinAlias(ja => ja.Tipo, () => tipoVotacao, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Documento, () => documento, JoinType.LeftOuterJoin)
                .JoinAlias(() => documento.Quorum, () => tipoQuorum, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Resultado, () => tipoResultado, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Fase, () => tipoFase, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Votos, () => voto, JoinType.LeftOuterJoin)
                .JoinAlias(ja => voto.Autor, () => autor, JoinType.LeftOuterJoin)
                .SelectList(
                    sl =>
                        sl.Select(s => s.Id).WithAlias(() => votacao.IdVotacao)
                            .Select(s => documento.Id).WithAlias(() => votacao.IdDocumento)
                            .Select(s => documento.DescricaoCompleta).WithAlias(() => votacao.Documento)
                            .Select(s => s.Data).WithAlias(() => votacao.Data)
                            .Select(s => s.Favor).WithAlias(() => votacao.Favor)
                            .Select(s => s.Contra).WithAlias(() => votacao.Contra)
                            .Select(s => s.Branco).WithAlias(() => votacao.Branco)
                            .Select(s => s.Ausente).WithAlias(() => votacao.Ausente)
                            .Select(s => s.Abstencao).WithAlias(() => votacao.Abstencao)
                            .Select(() => tipoFase.Descricao).WithAlias(() => votacao.Fase)
                            .Select(() => tipoQuorum.Descricao).WithAlias(() => votacao.Quorum)
                            .Select(() => tipoVotacao.Descricao).WithAlias(() => votacao.Tipo)
                            .Select(() => tipoResultado.Descricao).WithAlias(() => votacao.Resultado)
                            .Select(() => voto.UsarApelido).WithAlias(() => votacao.UsarApelido)
                            .Select(() => voto.Voto).WithAlias(() => votacao.Voto)
                            .Select(s => autor.Nome).WithAlias(() => votacao.VereadorNome)
                            .Select(s => autor.Apelido).WithAlias(() => votacao.VereadorApelido)
                            .Select(s => s.Sessao.Id).WithAlias(() => votacao.IdSessao)
                )
                .Where(restrictions)
                .TransformUsing(Transformers.AliasToBean<VotacaoSessaoTransfer>())
                .List<VotacaoSessaoTransfer>();

            if (!lista.Any())
            {
                lista.Add(new VotacaoSessaoTransfer());
            }

            return lista;
        }

        public static IEnumerable<VotacaoSessaoTransfer> Listar(ISession session, List<long> ids)
        {
            // Up to 1000 ids become one IN restriction; with 1001 or more ids, the unfiltered
            // query returns votes of every session, which can only be told apart by IdSessao. A
            // null list throws here on Count.
            if (ids.Count <= 1000)
            {
                return Listar(session, Restrictions.In("Sessao.Id", ids));
            }

            return Listar(session);
        }

        public static IEnumerable<VotacaoSessaoTransfer> Listar(ISession session, long id)
        {
            // An equality test on the vote's session key; a session with no votes returns the
            // single default row.
            return Listar(session, Restrictions.Eq("Sessao.Id", id));
        }
    }
}
