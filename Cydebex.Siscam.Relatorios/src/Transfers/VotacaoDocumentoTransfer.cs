/*
 * Projects vote records, joined with their session, session type, vote type, document quorum,
 * result and phase, into flat report rows using an NHibernate QueryOver and an alias-to-bean
 * transformer. The public Listar overloads turn one document id or a list of ids into a criterion
 * and pass it to a private query. That query can append one default-valued row when nothing
 * matches, and Vazio returns that same single placeholder directly. Every call needs an open
 * ISession from the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    /// <summary>
    /// Each property name is also the projection alias the queries target through WithAlias, so
    /// renaming a property means updating both select lists. The DataMember orders fix the order of
    /// fields in serialized output.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Votacao")]
    public class VotacaoDocumentoTransfer
    {
        [DataMember(Order = 0)]
        public int NumeroSessao { get; set; }

        [DataMember(Order = 1)]
        public int AnoSessao { get; set; }

        [DataMember(Order = 2)]
        public string TipoSessao { get; set; }

        [DataMember(Order = 3)]
        public string Tipo { get; set; }

        [DataMember(Order = 4)]
        public int Favor { get; set; }

        [DataMember(Order = 5)]
        public int Contra { get; set; }

        [DataMember(Order = 6)]
        public int Branco { get; set; }

        [DataMember(Order = 7)]
        public int Ausente { get; set; }

        [DataMember(Order = 8)]
        public int Abstencao { get; set; }

        [DataMember(Order = 9)]
        public string Quorum { get; set; }

        [DataMember(Order = 10)]
        public string Resultado { get; set; }

        [DataMember(Order = 11)]
        public string Fase { get; set; }

        /// <summary>
        /// The query fills this value, but it is kept out of the data contract, so serialized rows
        /// carry only the thirteen ordered members.
        /// </summary>
        [IgnoreDataMember]
        public long IdDocumento { get; set; }

        [DataMember(Order = 12)]
        public DateTime Data { get; set; }

        /// <summary>
        /// Returns a one-element list whose row has zero counts, null texts and the default
        /// DateTime. This is the same placeholder row that Listar adds when criarum is true.
        /// </summary>
        public static IEnumerable<VotacaoDocumentoTransfer> Vazio()
        {
            return new List<VotacaoDocumentoTransfer> {new VotacaoDocumentoTransfer()};
        }

        /// <summary>
        /// Runs the full projection with no filter, so it returns one row for every vote across all
        /// documents.
        /// </summary>
        private static IEnumerable<VotacaoDocumentoTransfer> Listar(ISession session, bool criarum = true)
        {
            // These null locals are never dereferenced; QueryOver reads the lambdas only to learn
            // alias and property names.
            SessaoModel sessao = null;
            TipoModel tipoSessao = null;
            TipoModel tipoVotacao = null;
            TipoModel tipoResultado = null;
            TipoModel tipoQuorum = null;
            TipoModel tipoFase = null;
            VotacaoDocumentoTransfer votacao = null;
            DocumentoModel documento = null;

            // Every join is a left outer join, so a vote that lacks a session, type, quorum,
            // result or phase still produces a row. In that case the matching description is left
            // null.
            IList<VotacaoDocumentoTransfer> votacoes = session.QueryOver<VotacaoModel>()
                .JoinAlias(ja => ja.Sessao, () => sessao, JoinType.LeftOuterJoin)
                .JoinAlias(() => sessao.Tipo, () => tipoSessao, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Tipo, () => tipoVotacao, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Documento, () => documento, JoinType.LeftOuterJoin)
                .JoinAlias(() => documento.Quorum, () => tipoQuorum, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Resultado, () => tipoResultado, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Fase, () => tipoFase, JoinType.LeftOuterJoin)
                .SelectList(sl => sl.Select(() => sessao.Numero).WithAlias(() => votacao.NumeroSessao)
                                    .Select(() => sessao.Ano).WithAlias(() => votacao.AnoSessao)
                                    .Select(s => s.Data).WithAlias(() => votacao.Data)

                                    .Select(s => s.Favor).WithAlias(() => votacao.Favor)
                                    .Select(s => s.Contra).WithAlias(() => votacao.Contra)
                                    .Select(s => s.Branco).WithAlias(() => votacao.Branco)
                                    .Select(s => s.Ausente).WithAlias(() => votacao.Ausente)
                                    .Select(s => s.Abstencao).WithAlias(() => votacao.Abstencao)

                                    .Select(() => tipoSessao.Descricao).WithAlias(() => votacao.TipoSessao)
                                    .Select(() => tipoQuorum.Descricao).WithAlias(() => votacao.Quorum)
                                    .Select(() => tipoVotacao.Descricao).WithAlias(() => votacao.Tipo)
                                    .Select(() => tipoResultado.Descricao).WithAlias(() => votacao.Resultado)
                                    .Select(() => tipoFase.Descricao).WithAlias(() => votacao.Fase)
                                    .Select(s => s.Documento.Id).WithAlias(() => votacao.IdDocumento))
                .TransformUsing(Transformers.AliasToBean<VotacaoDocumentoTransfer>())
                .List<VotacaoDocumentoTransfer>();

            // When criarum is true, an empty result becomes a single blank row so that consumers
            // always get at least one row. When criarum is false, an empty list is returned
            // unchanged.
            if (criarum && !votacoes.Any())
            {
                votacoes.Add(new VotacaoDocumentoTransfer());
            }


            return votacoes;
        }

        /// <summary>
        /// Runs the same projection and joins as the unfiltered overload, with the given criterion
        /// applied to the root vote. The two select lists must stay identical.
        /// </summary>
        private static IEnumerable<VotacaoDocumentoTransfer> Listar(ISession session, ICriterion restrictions, bool criarum = true)
        {
            SessaoModel sessao = null;
            TipoModel tipoSessao = null;
            TipoModel tipoVotacao = null;
            TipoModel tipoResultado = null;
            TipoModel tipoQuorum = null;
            TipoModel tipoFase = null;
            VotacaoDocumentoTransfer votacao = null;
            DocumentoModel documento = null;

            IList<VotacaoDocumentoTransfer> votacoes = session.QueryOver<VotacaoModel>()
                .JoinAlias(ja => ja.Sessao, () => sessao, JoinType.LeftOuterJoin)
                .JoinAlias(() => sessao.Tipo, () => tipoSessao, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Tipo, () => tipoVotacao, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Documento, () => documento, JoinType.LeftOuterJoin)
                .JoinAlias(() => documento.Quorum, () => tipoQuorum, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Resultado, () => tipoResultado, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Fase, () => tipoFase, JoinType.LeftOuterJoin)
                .SelectList(sl => sl.Select(() => sessao.Numero).WithAlias(() => votacao.NumeroSessao)
                                        .Select(() => sessao.Ano).WithAlias(() => votacao.AnoSessao)
                                        .Select(s => s.Data).WithAlias(() => votacao.Data)

                                        .Select(s => s.Favor).WithAlias(() => votacao.Favor)
                                        .Select(s => s.Contra).WithAlias(() => votacao.Contra)
                                        .Select(s => s.Branco).WithAlias(() => votacao.Branco)
                                        .Select(s => s.Ausente).WithAlias(() => votacao.Ausente)
                                        .Select(s => s.Abstencao).WithAlias(() => votacao.Abstencao)

                                        .Select(() => tipoSessao.Descricao).WithAlias(() => votacao.TipoSessao)
                                        .Select(() => tipoQuorum.Descricao).WithAlias(() => votacao.Quorum)
                                        .Select(() => tipoVotacao.Descricao).WithAlias(() => votacao.Tipo)
                                        .Select(() => tipoResultado.Descricao).WithAlias(() => votacao.Resultado)
                                        .Select(() => tipoFase.Descricao).WithAlias(() => votacao.Fase)
                                        .Select(s => s.Documento.Id).WithAlias(() => votacao.IdDocumento))
                .Where(restrictions)
                .TransformUsing(Transformers.AliasToBean<VotacaoDocumentoTransfer>())
                .List<VotacaoDocumentoTransfer>();

            if (criarum && !votacoes.Any())
            {
                votacoes.Add(new VotacaoDocumentoTransfer());
            }


            return votacoes;
        }

        /// <summary>
        /// A list of up to 1000 ids is filtered with an IN on the document id; for example, 3 ids
        /// produce an IN of three values. Above 1000 ids the unfiltered overload runs instead,
        /// which returns votes for every document with the same criarum. A null list throws when
        /// Count is read.
        /// </summary>
        public static IEnumerable<VotacaoDocumentoTransfer> Listar(ISession session, List<long> ids, bool criarum = true)
        {
            return ids.Count <= 1000 ? Listar(session, Restrictions.In("Documento.Id", ids), criarum) : Listar(session, criarum);
        }

        /// <summary>
        /// Matches votes whose Documento association id equals id; the "Documento.Id" path is
        /// resolved against the Documento property of VotacaoModel.
        /// </summary>
        public static IEnumerable<VotacaoDocumentoTransfer> Listar(ISession session, long id, bool criarum = true)
        {
            return Listar(session, Restrictions.Eq("Documento.Id", id), criarum);
        }
    }

}
