/*
 * Builds flat report rows for the routing steps of documents, one row per step, carrying sender,
 * recipient, purpose, dates, reply and linked-document data. Rows come from three sources: a step
 * already loaded in memory, a caller-supplied NHibernate criteria that also pulls document and
 * author columns, or QueryOver queries on a session filtered by one or many document ids. The
 * criteria path joins each author, which yields one database row per author, then merges those
 * rows back into one row per step with the author names joined. The session paths can append a
 * single blank row when nothing matches, and the criteria path always does when document columns
 * are requested.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    /// <summary>
    /// One flat row per routing step. The DataContract name fixes the serialized type name no
    /// matter what the class is called, and each DataMember Order fixes its position in the
    /// serialized output.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "Tramitacao")]
    public class TramitacaoTransfer
    {
        /// <summary>
        /// In the criteria query this holds the step's own Id and is the key that merges the
        /// per-author rows. The in-memory Listar fills it with the document id instead.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 0)]
        public long Id { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 1)]
        public string Documento { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 2)]
        public string Assunto { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 3)]
        public int Sequencia { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 4)]
        public string Remetente { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 5)]
        public string RemetenteApelido { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 6)]
        public bool RemetenteUsarApelido { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 7)]
        public string Destinatario { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 8)]
        public string DestinatarioApelido { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 9)]
        public bool DestinatarioUsarApelido { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 10)]
        public string Objetivo { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 11)]
        public DateTime DataEnvio { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember]
        public bool TemDataEnvio
        {
            get { return DataEnvio > SqlDateTime.MinValue.Value; }
        }

        [System.Runtime.Serialization.DataMember(Order = 12)]
        public DateTime DataPrazo { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember]
        public bool TemDataPrazo
        {
            get { return DataPrazo > SqlDateTime.MinValue.Value; }
        }

        [System.Runtime.Serialization.DataMember(Order = 13)]
        public string DocumentoEnvio { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 14)]
        public string ComplementoEnvio { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 15)]
        public DateTime DataResposta { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember]
        public bool TemDataResposta
        {
            get { return DataResposta > SqlDateTime.MinValue.Value; }
        }

        [System.Runtime.Serialization.DataMember(Order = 16)]
        public string Resultado { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 17)]
        public string ComplementoResposta { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 18)]
        public string DocumentoResposta { get; set; }

        /// <summary>
        /// Set by the session queries and the in-memory path so a caller can tell which document a
        /// step row belongs to. It is left out of the data contract.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public long IdDocumento { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 19)]
        public DateTime Data { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember]
        public bool TemData
        {
            get { return Data > SqlDateTime.MinValue.Value; }
        }

        [System.Runtime.Serialization.DataMember(Order = 20)]
        public int ProcessoNumero { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 21)]
        public int ProcessoAno { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 22)]
        public string Autores { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 23)]
        public int ProtocoloNumero { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 24)]
        public int ProtocoloAno { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 21)]
        public string ProcessoComplemento { get; set; }

        /// <summary>
        /// AutorId, AutorNome, AutorApelido, AutorOrdem and AutorUsarApelido are per-row staging
        /// values. The criteria query fills them from the author join, and they are folded into
        /// Autores. They are not serialized.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public long AutorId { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember]
        public string AutorNome { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember]
        public string AutorApelido { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember]
        public int AutorOrdem { get; set; }

        [System.Runtime.Serialization.IgnoreDataMember]
        public bool AutorUsarApelido { get; set; }

        /// <summary>
        /// Returns a list holding one row whose fields are all defaults: strings null, numbers 0,
        /// bools false and dates DateTime.MinValue.
        /// </summary>
        public static IEnumerable<TramitacaoTransfer> Vazio()
        {
            return new List<TramitacaoTransfer>
            {
                new TramitacaoTransfer()
            };
        }

        /// <summary>
        /// Copies one in-memory step into a one-element list without touching the database. fluxo,
        /// its Documento, Documento.Processo, Remetente, Destinatario and Resposta are dereferenced
        /// without checks, so each must be non-null or a NullReferenceException is thrown.
        /// </summary>
        public static IEnumerable<TramitacaoTransfer> Listar(TramitacaoModel fluxo)
        {
            var retorno = new List<TramitacaoTransfer>();

            // Missing optional values become sentinels. A null DataPrazo or a reply without a date
            // becomes DateTime.MinValue, and a document without a protocol gets ProtocoloNumero
            // and ProtocoloAno of 0. Autores comes ready-made from Documento.Autoria, so the
            // per-author staging fields are reset to defaults.
            retorno.Add(
                new TramitacaoTransfer
                {
                    Documento = fluxo.Documento.DescricaoTotal,
                    Id = fluxo.Documento.Id,
                    DocumentoEnvio =
                        fluxo.DocumentoVinculado != null ? fluxo.DocumentoVinculado.DescricaoTotal : null,
                    DocumentoResposta =
                        fluxo.Resposta.DocumentoVinculado != null
                            ? fluxo.Resposta.DocumentoVinculado.DescricaoTotal
                            : null,
                    Remetente = fluxo.Remetente.Nome,
                    RemetenteApelido = fluxo.Remetente.Apelido,
                    Autores = fluxo.Documento.Autoria("{0}"),
                    Destinatario = fluxo.Destinatario.Descricao,
                    Assunto = fluxo.Documento.Assunto,
                    RemetenteUsarApelido = fluxo.RemetenteUsarApelido,
                    Data = fluxo.Documento.Data,
                    ProcessoNumero = fluxo.Documento.Processo.Numero ?? 0,
                    ProcessoComplemento = fluxo.Documento.Processo.Complemento.ToString(),
                    ProcessoAno = fluxo.Documento.Processo.Ano ?? 0,
                    ProtocoloNumero = fluxo.Documento.TemProtocolo ? fluxo.Documento.Protocolo.Numero : 0,
                    ProtocoloAno = fluxo.Documento.TemProtocolo ? fluxo.Documento.Protocolo.Ano : 0,
                    ComplementoEnvio = fluxo.Complemento,
                    AutorApelido = null,
                    AutorId = 0,
                    AutorNome = null,
                    AutorOrdem = 0,
                    AutorUsarApelido = false,
                    ComplementoResposta = fluxo.Resposta.Observacoes,
                    DataEnvio = fluxo.DataEnvio,
                    DataPrazo = fluxo.DataPrazo ?? DateTime.MinValue,
                    DataResposta =
                        fluxo.Resposta.Data.HasValue ? fluxo.Resposta.Data.GetValueOrDefault() : DateTime.MinValue,
                    DestinatarioApelido = fluxo.Destinatario.Apelido,
                    DestinatarioUsarApelido = fluxo.DestinatarioUsarApelido,
                    IdDocumento = fluxo.Documento.Id,
                    Objetivo = fluxo.ObjetivoDescricao(),
                    Resultado = fluxo.Resposta.ResultadoDescricao(),
                    Sequencia = fluxo.Sequencia
                }
                );
            return retorno;
        }

        /// <summary>
        /// Runs the caller's criteria over routing steps and projects each row onto this class.
        /// When exibirDocumento is true, document, protocol and author columns are added and the
        /// rows are merged per step.
        /// </summary>
        public static IEnumerable<TramitacaoTransfer> Listar(ICriteria criteriosBase, bool exibirDocumento = true)
        {
            // Works on a clone so the aliases and projection added below do not change the
            // caller's criteria, which can then be reused. The cast throws if the criteria does
            // not implement ICloneable.
            ICriteria crit = (ICriteria) ((ICloneable) criteriosBase).Clone();
            // Every join is a left outer join, so a step with no recipient, purpose, reply result
            // or linked document still comes back, with nulls in those columns.
            crit.CreateAlias("Remetente", "rem", JoinType.LeftOuterJoin);
            crit.CreateAlias("Destinatario", "des", JoinType.LeftOuterJoin);
            crit.CreateAlias("Objetivo", "o", JoinType.LeftOuterJoin);
            // Resposta is reached by a property path rather than an alias, so only its Resultado
            // and DocumentoVinculado are joined here.
            crit.CreateAlias("Resposta.Resultado", "rr", JoinType.LeftOuterJoin);
            crit.CreateAlias("DocumentoVinculado", "dv", JoinType.LeftOuterJoin);
            crit.CreateAlias("Resposta.DocumentoVinculado", "rdv", JoinType.LeftOuterJoin);

            ProjectionList properties = Projections.ProjectionList();
            // Each projection alias must match a property name of this class exactly, because
            // AliasToBean below assigns values by name. Renaming a property without renaming its
            // alias string breaks the mapping.
            properties.Add(Projections.Property("Id"), "Id");

            if (exibirDocumento)
            {
                // The "d" alias is never created here, so criteriosBase must already define "d"
                // for the step's document, or the query fails. The author join multiplies rows: a
                // step whose document has three authors yields three rows.
                crit.CreateAlias("d.Autores", "av", JoinType.LeftOuterJoin);
                crit.CreateAlias("av.Autor", "aut", JoinType.LeftOuterJoin);

                properties.Add(Projections.Property("aut.Id"), "AutorId");
                properties.Add(Projections.Property("av.Ordem"), "AutorOrdem");
                properties.Add(Projections.Property("aut.Nome"), "AutorNome");
                properties.Add(Projections.Property("aut.Apelido"), "AutorApelido");
                properties.Add(Projections.Property("av.UsarApelido"), "AutorUsarApelido");
                properties.Add(Projections.Property("d.DescricaoCompleta"), "Documento");
                properties.Add(Projections.Property("d.Processo.Numero"), "ProcessoNumero");
                properties.Add(Projections.Property("d.Processo.Complemento"), "ProcessoComplemento");
                properties.Add(Projections.Property("d.Processo.Ano"), "ProcessoAno");
                properties.Add(Projections.Property("d.Assunto"), "Assunto");
                properties.Add(Projections.Property("d.Data"), "Data");

                // The protocol is joined only in this branch because its columns are projected
                // only when document data is shown.
                crit.CreateAlias("d.Protocolo", "prot", JoinType.LeftOuterJoin);
                properties.Add(Projections.Property("prot.Numero"), "ProtocoloNumero");
                properties.Add(Projections.Property("prot.Ano"), "ProtocoloAno");
            }

            properties.Add(Projections.Property("Sequencia"), "Sequencia");
            properties.Add(Projections.Property("rem.Nome"), "Remetente");
            properties.Add(Projections.Property("rem.Apelido"), "RemetenteApelido");
            properties.Add(Projections.Property("RemetenteUsarApelido"), "RemetenteUsarApelido");
            properties.Add(Projections.Property("des.Nome"), "Destinatario");
            properties.Add(Projections.Property("des.Apelido"), "DestinatarioApelido");
            properties.Add(Projections.Property("DestinatarioUsarApelido"), "DestinatarioUsarApelido");
            properties.Add(Projections.Property("DataEnvio"), "DataEnvio");
            properties.Add(Projections.Property("DataPrazo"), "DataPrazo");
            properties.Add(Projections.Property("dv.DescricaoCompleta"), "DocumentoEnvio");
            properties.Add(Projections.Property("o.Descricao"), "Objetivo");
            properties.Add(Projections.Property("Complemento"), "ComplementoEnvio");
            properties.Add(Projections.Property("Resposta.Data"), "DataResposta");
            properties.Add(Projections.Property("rr.Descricao"), "Resultado");
            properties.Add(Projections.Property("rdv.DescricaoCompleta"), "DocumentoResposta");
            properties.Add(Projections.Property("Resposta.Observacoes"), "ComplementoResposta");

            crit.SetProjection(properties);
            // Turns each projected row into a new TramitacaoTransfer by setting the property named
            // by each alias.
            crit.SetResultTransformer(Transformers.AliasToBean<TramitacaoTransfer>());

            // Without document columns there is no author join, so rows are already one per step
            // and are returned as they come, with no blank row added when empty.
            if (!exibirDocumento)
            {
                return crit.List<TramitacaoTransfer>();
            }
            else
            {
                // Collapses the per-author rows back to one per step Id, keeping the first row's
                // non-author columns. For example, step 7 with authors A (order 1) and B (order 2)
                // arrives as two rows and leaves as one row with Autores "A, B".
                List<TramitacaoTransfer> retorno =
                    crit.List<TramitacaoTransfer>().GroupBy(gb => gb.Id)
                        .Select(
                            s =>
                            {
                                TramitacaoTransfer tramitacao = s.First();
                                // Authors are sorted by AutorOrdem, then grouped by AutorId so one
                                // author is listed once even when other joins repeat their row.
                                // Each author shows the nickname when their AutorUsarApelido flag
                                // is set, and the full name otherwise.
                                tramitacao.Autores = string.Join(", ",
                                    s.OrderBy(ob => ob.AutorOrdem)
                                        .GroupBy(gb => gb.AutorId)
                                        .Select(
                                            sm =>
                                            {
                                                TramitacaoTransfer autor = sm.First();
                                                return autor.AutorUsarApelido ? autor.AutorApelido : autor.AutorNome;
                                            }
                                        ));
                                return tramitacao;
                            })
                        .ToList();

                // Guarantees the caller at least one row. With no match the result is the single
                // default row from Vazio.
                if (!retorno.Any())
                {
                    retorno.AddRange(Vazio());
                }

                return retorno;
            }
        }

        /// <summary>
        /// Lists every routing step in the database without any filter, projecting only step
        /// columns plus IdDocumento. Documento, Assunto, Autores and the process and protocol
        /// fields stay at their defaults.
        /// </summary>
        private static IEnumerable<TramitacaoTransfer> Listar(ISession session, bool criarum = true)
        {
            // These variables are never read at runtime. QueryOver only uses them inside
            // expressions to name the join aliases and, through tramitacao, the target property of
            // each column, so their null values are never dereferenced.
            AutorModel remetente = null;
            AutorModel destinario = null;
            TipoModel objetivo = null;
            TipoModel resultado = null;
            DocumentoModel documentoEnvio = null;
            DocumentoModel documentoResposta = null;
            TramitacaoTransfer tramitacao = null;

            // Uses the same left outer joins as the criteria path, so steps without a sender,
            // recipient, purpose, reply result or linked document are kept.
            IList<TramitacaoTransfer> retorno =
                session.QueryOver<TramitacaoModel>()
                    .JoinAlias(ja => ja.Remetente, () => remetente, JoinType.LeftOuterJoin)
                    .JoinAlias(ja => ja.Destinatario, () => destinario, JoinType.LeftOuterJoin)
                    .JoinAlias(ja => ja.Objetivo, () => objetivo, JoinType.LeftOuterJoin)
                    .JoinAlias(ja => ja.Resposta.Resultado, () => resultado, JoinType.LeftOuterJoin)
                    .JoinAlias(ja => ja.DocumentoVinculado, () => documentoEnvio, JoinType.LeftOuterJoin)
                    .JoinAlias(ja => ja.Resposta.DocumentoVinculado, () => documentoResposta, JoinType.LeftOuterJoin)
                    .SelectList(
                        sl =>
                            sl.Select(s => s.Sequencia)
                                .WithAlias(() => tramitacao.Sequencia)
                                .Select(() => remetente.Nome)
                                .WithAlias(() => tramitacao.Remetente)
                                .Select(() => remetente.Apelido)
                                .WithAlias(() => tramitacao.RemetenteApelido)
                                .Select(s => s.RemetenteUsarApelido)
                                .WithAlias(() => tramitacao.RemetenteUsarApelido)
                                .Select(() => destinario.Nome)
                                .WithAlias(() => tramitacao.Destinatario)
                                .Select(() => destinario.Apelido)
                                .WithAlias(() => tramitacao.DestinatarioApelido)
                                .Select(s => s.DestinatarioUsarApelido)
                                .WithAlias(() => tramitacao.DestinatarioUsarApelido)
                                .Select(s => s.DataEnvio)
                                .WithAlias(() => tramitacao.DataEnvio)
                                .Select(s => s.DataPrazo)
                                .WithAlias(() => tramitacao.DataPrazo)
                                .Select(() => documentoEnvio.DescricaoCompleta)
                                .WithAlias(() => tramitacao.DocumentoEnvio)
                                .Select(() => objetivo.Descricao)
                                .WithAlias(() => tramitacao.Objetivo)
                                .Select(s => s.Complemento)
                                .WithAlias(() => tramitacao.ComplementoEnvio)
                                .Select(s => s.Resposta.Data)
                                .WithAlias(() => tramitacao.DataResposta)
                                .Select(() => resultado.Descricao)
                                .WithAlias(() => tramitacao.Resultado)
                                .Select(() => documentoResposta.DescricaoCompleta)
                                .WithAlias(() => tramitacao.DocumentoResposta)
                                .Select(s => s.Resposta.Observacoes)
                                .WithAlias(() => tramitacao.ComplementoResposta)
                                .Select(s => s.Documento.Id)
                                .WithAlias(() => tramitacao.IdDocumento)
                    )
                    .TransformUsing(Transformers.AliasToBean<TramitacaoTransfer>())
                    .List<TramitacaoTransfer>();

            // With criarum true (the default), an empty result becomes one blank row. With false,
            // an empty list is returned.
            if (criarum && !retorno.Any())
            {
                retorno.Add(new TramitacaoTransfer());
            }

            return retorno;
        }

        /// <summary>
        /// Same projection as the unfiltered overload, with the given restriction applied to the
        /// root routing-step entity. It is the common worker for the public id-based overloads.
        /// </summary>
        private static IEnumerable<TramitacaoTransfer> Listar(ISession session, ICriterion restrictions,
            bool criarum = true)
        {
            AutorModel remetente = null;
            AutorModel destinario = null;
            TipoModel objetivo = null;
            TipoModel resultado = null;
            DocumentoModel documentoEnvio = null;
            DocumentoModel documentoResposta = null;
            TramitacaoTransfer tramitacao = null;

            IList<TramitacaoTransfer> retorno =
                session.QueryOver<TramitacaoModel>()
                    .JoinAlias(ja => ja.Remetente, () => remetente, JoinType.LeftOuterJoin)
                    .JoinAlias(ja => ja.Destinatario, () => destinario, JoinType.LeftOuterJoin)
                    .JoinAlias(ja => ja.Objetivo, () => objetivo, JoinType.LeftOuterJoin)
                    .JoinAlias(ja => ja.Resposta.Resultado, () => resultado, JoinType.LeftOuterJoin)
                    .JoinAlias(ja => ja.DocumentoVinculado, () => documentoEnvio, JoinType.LeftOuterJoin)
                    .JoinAlias(ja => ja.Resposta.DocumentoVinculado, () => documentoResposta, JoinType.LeftOuterJoin)
                    .SelectList(
                        sl =>
                            sl.Select(s => s.Sequencia)
                                .WithAlias(() => tramitacao.Sequencia)
                                .Select(() => remetente.Nome)
                                .WithAlias(() => tramitacao.Remetente)
                                .Select(() => remetente.Apelido)
                                .WithAlias(() => tramitacao.RemetenteApelido)
                                .Select(s => s.RemetenteUsarApelido)
                                .WithAlias(() => tramitacao.RemetenteUsarApelido)
                                .Select(() => destinario.Nome)
                                .WithAlias(() => tramitacao.Destinatario)
                                .Select(() => destinario.Apelido)
                                .WithAlias(() => tramitacao.DestinatarioApelido)
                                .Select(s => s.DestinatarioUsarApelido)
                                .WithAlias(() => tramitacao.DestinatarioUsarApelido)
                                .Select(s => s.DataEnvio)
                                .WithAlias(() => tramitacao.DataEnvio)
                                .Select(s => s.DataPrazo)
                                .WithAlias(() => tramitacao.DataPrazo)
                                .Select(() => documentoEnvio.DescricaoCompleta)
                                .WithAlias(() => tramitacao.DocumentoEnvio)
                                .Select(() => objetivo.Descricao)
                                .WithAlias(() => tramitacao.Objetivo)
                                .Select(s => s.Complemento)
                                .WithAlias(() => tramitacao.ComplementoEnvio)
                                .Select(s => s.Resposta.Data)
                                .WithAlias(() => tramitacao.DataResposta)
                                .Select(() => resultado.Descricao)
                                .WithAlias(() => tramitacao.Resultado)
                                .Select(() => documentoResposta.DescricaoCompleta)
                                .WithAlias(() => tramitacao.DocumentoResposta)
                                .Select(s => s.Resposta.Observacoes)
                                .WithAlias(() => tramitacao.ComplementoResposta)
                                .Select(s => s.Documento.Id)
                                .WithAlias(() => tramitacao.IdDocumento)
                    )
                    .Where(restrictions)
                    .TransformUsing(Transformers.AliasToBean<TramitacaoTransfer>())
                    .List<TramitacaoTransfer>();

            // Adds the single blank row only when criarum is set and the query found nothing, for
            // example when an id list matches no document.
            if (criarum && !retorno.Any())
            {
                retorno.Add(new TramitacaoTransfer());
            }

            return retorno;
        }

        /// <summary>
        /// Lists the steps for a set of document ids, in the database's order, with no grouping per
        /// document.
        /// </summary>
        public static IEnumerable<TramitacaoTransfer> Listar(ISession session, List<long> ids, bool criarum = true)
        {
            // Up to 1000 ids are passed to one IN restriction on Documento.Id. An empty list
            // reaches that IN restriction too.
            if (ids.Count <= 1000)
            {
                return Listar(session, Restrictions.In("Documento.Id", ids), criarum);
            }
            else
            {
                return Listar(session, criarum);
            }
        }

        /// <summary>
        /// Returns every routing step of one document. If the document has none, the result is a
        /// single blank row unless criarum is false.
        /// </summary>
        public static IEnumerable<TramitacaoTransfer> Listar(ISession session, long id, bool criarum = true)
        {
            return Listar(session, Restrictions.Eq("Documento.Id", id), criarum);
        }
    }
}
