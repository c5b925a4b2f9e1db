/*
 * Loads the amendment links between documents as flat report rows, seen from either side of each
 * link. The public Listar overloads pick a direction and a filter, then call one of four private
 * queries. The Pai queries describe the Filho document of each link and key the row by Pai.Id. The
 * Filho queries do the reverse. Each query projects straight into AlteracaoTransfer through
 * AliasToBean, so property names must keep matching the WithAlias targets. When criarum is set and
 * nothing matches, one default-valued row is returned instead of an empty list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class AlteracaoTransfer
    {
        /// <summary>
        /// True on rows built by the Pai queries and false on rows from the Filho queries; it also
        /// decides which description table Descricao reads.
        /// </summary>
        public bool Altera { get; set; }

        /// <summary>
        /// Computed on read and never projected, so AliasToBean does not set it. It indexes
        /// DocumentoModel.DescricoesAltera or DescricoesAlterada by Tipo, depending on Altera. On
        /// the placeholder row Altera is false and Tipo holds its default value, so that row reads
        /// DescricoesAlterada at the default key.
        /// </summary>
        public string Descricao {
            get {
                if (Altera) {
                    return DocumentoModel.DescricoesAltera[Tipo];
                }
                return DocumentoModel.DescricoesAlterada[Tipo];
            }
        }

        /// <summary>
        /// Description of the document on the other side of the link from IdDocumento: the Filho
        /// when Altera is true, the Pai when it is false.
        /// </summary>
        public string Documento { get; set; }

        public DateTime Data { get; set; }

        public TipoAlteracao Tipo { get; set; }

        public bool TemData {
            get {
                return Data > SqlDateTime.MinValue.Value;
            }
        }

        public string Resumo { get; set; }

        /// <summary>
        /// Id of the document whose links were asked for: Pai.Id in the Pai queries and Filho.Id in
        /// the Filho queries. Reports group and match rows on it.
        /// </summary>
        public long IdDocumento { get; set; }

        /// <summary>
        /// Returns a single default-valued row, the same placeholder the queries add when they find
        /// nothing.
        /// </summary>
        public static IEnumerable<AlteracaoTransfer> Vazio()
        {
            return new List<AlteracaoTransfer> {
                new AlteracaoTransfer()
            };
        }

        /// <summary>
        /// Unfiltered form, used when more than 1000 ids were passed. Every link in the table comes
        /// back; each row describes its Filho document and is keyed by Pai.Id.
        /// </summary>
        private static IEnumerable<AlteracaoTransfer> ListarAlteracoesPai(ISession session, bool criarum = true)
        {
            // These null locals serve only as alias targets inside the lambda expressions; their
            // values are never read.
            DocumentoModel pai = null, documento = null;
            TipoDocumentoModel tipoDocumento = null;
            AlteracaoTransfer alteracao = null;

            // Left outer joins keep a link even when its Pai or Filho is not found. The constant
            // true projection stamps every row with its direction, so rows from both sides can be
            // merged later.
            IList<AlteracaoTransfer> alteracoes = session.QueryOver<AlteracaoModel>()
                .JoinAlias(ja => ja.Pai, () => pai, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Filho, () => documento, JoinType.LeftOuterJoin)
                .JoinAlias(() => documento.TipoDocumento, () => tipoDocumento, JoinType.LeftOuterJoin)
                .SelectList(sl => sl.Select(() => documento.Descricao).WithAlias(() => alteracao.Documento)
                    .Select(() => documento.Data).WithAlias(() => alteracao.Data)
                    .Select(s => s.Resumo).WithAlias(() => alteracao.Resumo)
                    .Select(s => s.TipoAlteracao).WithAlias(() => alteracao.Tipo)
                    .Select(s => true).WithAlias(() => alteracao.Altera)
                    .Select(() => pai.Id).WithAlias(() => alteracao.IdDocumento)
                ).TransformUsing(Transformers.AliasToBean<AlteracaoTransfer>())
                .List<AlteracaoTransfer>();

            // The placeholder row lets the report still print when there are no links; passing
            // criarum false returns the empty list as is.
            if (criarum && !alteracoes.Any())
                alteracoes.Add(new AlteracaoTransfer());

            return alteracoes;
        }

        /// <summary>
        /// Same projection as the unfiltered Pai query, with the caller's criterion added. The
        /// criterion is written against AlteracaoModel property paths such as Pai.Id.
        /// </summary>
        private static IEnumerable<AlteracaoTransfer> ListarAlteracoesPai(ISession session, ICriterion restrictions, bool criarum = true)
        {
            DocumentoModel pai = null, documento = null;
            TipoDocumentoModel tipoDocumento = null;
            AlteracaoTransfer alteracao = null;

            IList<AlteracaoTransfer> alteracoes = session.QueryOver<AlteracaoModel>()
                .JoinAlias(ja => ja.Pai, () => pai, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Filho, () => documento, JoinType.LeftOuterJoin)
                .JoinAlias(() => documento.TipoDocumento, () => tipoDocumento, JoinType.LeftOuterJoin)
                .SelectList(sl => sl.Select(() => documento.Descricao).WithAlias(() => alteracao.Documento)
                    .Select(() => documento.Data).WithAlias(() => alteracao.Data)
                    .Select(s => s.Resumo).WithAlias(() => alteracao.Resumo)
                    .Select(s => s.TipoAlteracao).WithAlias(() => alteracao.Tipo)
                    .Select(s => true).WithAlias(() => alteracao.Altera)
                    .Select(() => pai.Id).WithAlias(() => alteracao.IdDocumento)
                ).Where(restrictions).TransformUsing(Transformers.AliasToBean<AlteracaoTransfer>()).List<AlteracaoTransfer>();    

            if (criarum && !alteracoes.Any())
                alteracoes.Add(new AlteracaoTransfer());
            return alteracoes;
        }

        /// <summary>
        /// Mirror of the Pai query: each row describes the Pai document, is keyed by Filho.Id and
        /// has Altera set to false.
        /// </summary>
        private static IEnumerable<AlteracaoTransfer> ListarAlteracoesFilho(ISession session, bool criarum = true)
        {
            DocumentoModel pai = null, documento = null;
            TipoDocumentoModel tipoDocumento = null;
            AlteracaoTransfer alteracao = null;

            IList<AlteracaoTransfer> alteracoes = session.QueryOver<AlteracaoModel>()
                .JoinAlias(ja => ja.Pai, () => pai, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Filho, () => documento, JoinType.LeftOuterJoin)
                .JoinAlias(() => documento.TipoDocumento, () => tipoDocumento, JoinType.LeftOuterJoin)
                .SelectList(sl => sl.Select(() => pai.Descricao).WithAlias(() => alteracao.Documento)
                    .Select(() => pai.Data).WithAlias(() => alteracao.Data)
                    .Select(s => s.Resumo).WithAlias(() => alteracao.Resumo)
                    .Select(s => s.TipoAlteracao).WithAlias(() => alteracao.Tipo)
                    .Select(s => false).WithAlias(() => alteracao.Altera)
                    .Select(() => documento.Id).WithAlias(() => alteracao.IdDocumento)
                ).TransformUsing(Transformers.AliasToBean<AlteracaoTransfer>()).List<AlteracaoTransfer>();

            if (criarum && !alteracoes.Any())
                alteracoes.Add(new AlteracaoTransfer());

            return alteracoes;
        }

        /// <summary>
        /// Filtered mirror of ListarAlteracoesPai with a restriction; the criterion here targets
        /// Filho.Id.
        /// </summary>
        private static IEnumerable<AlteracaoTransfer> ListarAlteracoesFilho(ISession session, ICriterion restrictions, bool criarum = true)
        {
            DocumentoModel pai = null, documento = null;
            TipoDocumentoModel tipoDocumento = null;
            AlteracaoTransfer alteracao = null;

            IList<AlteracaoTransfer> alteracoes = session.QueryOver<AlteracaoModel>()
                .JoinAlias(ja => ja.Pai, () => pai, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.Filho, () => documento, JoinType.LeftOuterJoin)
                .JoinAlias(() => documento.TipoDocumento, () => tipoDocumento, JoinType.LeftOuterJoin)
                .SelectList(sl => sl.Select(() => pai.Descricao).WithAlias(() => alteracao.Documento)
                    .Select(() => pai.Data).WithAlias(() => alteracao.Data)
                    .Select(s => s.Resumo).WithAlias(() => alteracao.Resumo)
                    .Select(s => s.TipoAlteracao).WithAlias(() => alteracao.Tipo)
                    .Select(s => false).WithAlias(() => alteracao.Altera)
                    .Select(() => documento.Id).WithAlias(() => alteracao.IdDocumento)
                ).Where(restrictions).TransformUsing(Transformers.AliasToBean<AlteracaoTransfer>()).List<AlteracaoTransfer>();

            if (criarum && !alteracoes.Any())
                alteracoes.Add(new AlteracaoTransfer());
            return alteracoes;
        }

        /// <summary>
        /// When altera is true, it keeps links whose Pai is in ids; when false, links whose Filho
        /// is in ids. Up to 1000 ids go into one IN restriction. Beyond that no filter is applied
        /// and every link is returned, so callers must match rows by IdDocumento. For example, 1200
        /// ids return all links, not just those of the 1200 documents.
        /// </summary>
        public static IEnumerable<AlteracaoTransfer> Listar(ISession session, List<long> ids, bool altera = true, bool criarum = true)
        {
            if (!altera) {
                if (ids.Count <= 1000) {
                    return ListarAlteracoesFilho(session, Restrictions.In("Filho.Id", ids), criarum);
                }
                return ListarAlteracoesFilho(session, criarum);
            }
            if (ids.Count <= 1000)
            {
                return ListarAlteracoesPai(session, Restrictions.In("Pai.Id", ids), criarum);
            }
            return ListarAlteracoesPai(session, criarum);
        }

        /// <summary>
        /// Single-document form: it always filters with an equality on the chosen side, so it needs
        /// no size fallback.
        /// </summary>
        public static IEnumerable<AlteracaoTransfer> Listar(ISession session, long id, bool altera = true, bool criarum = true)
        {
            if (!altera) {
                return ListarAlteracoesFilho(session, Restrictions.Eq("Filho.Id", id), criarum);
            }
            return ListarAlteracoesPai(session, Restrictions.Eq("Pai.Id", id), criarum);
        }
    }
}
