/*
 * Copies each routing step (TramitacaoModel) of a document to every other document with the same
 * type, number and year, for the document types listed in the ReplicacaoAutomaticaTramitacao
 * setting. Inserts save one clone per linked document, updates copy the fields onto the linked
 * step with the same Sequencia, and deletes remove that step. Every copy is marked NaoReplicar
 * before it is saved. When these listeners fire again for the copy, DeveReplicarTramitacao stops
 * them, so the replication does not loop. Each linked document is flushed on its own.
 */
using System.Linq;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Event;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Listeners
{
    public class ReplicacaoAutomaticaTramitacaoListener : IPostInsertEventListener<TramitacaoModel>,
                                                          IPostUpdateEventListener<TramitacaoModel>,
                                                          IPostDeleteEventListener<TramitacaoModel>
    {
        /// <summary>
        /// Holds ReplicacaoAutomaticaTramitacao, whose TipoDocumento list decides which document
        /// types replicate.
        /// </summary>
        private readonly Configuracao2 _configuracao;

        public ReplicacaoAutomaticaTramitacaoListener(Configuracao2 configuracao)
        {
            _configuracao = configuracao;
        }

        public void OnPostInsert(PostInsertEvent @event, TramitacaoModel entity)
        {
            if (!DeveReplicarTramitacao(entity)) return;

            // The nested saves and flushes go through a secondary POCO session that shares the
            // event session's connection and transaction.
            var session = @event.Session.GetSession(EntityMode.Poco);
            var documentos = SelecionaDocumentosApensados(entity.Documento, session);
            foreach (var documentoModel in documentos)
            {
                // Clonar builds the copy for the linked document, and NaoReplicar keeps that copy
                // from being replicated in turn.
                var tramitacao = entity.Clonar(documentoModel);
                tramitacao.NaoReplicar = true;
                session.Save(tramitacao);
                session.Flush();
            }
        }

        public void OnPostUpdate(PostUpdateEvent @event, TramitacaoModel entity)
        {
            if (!DeveReplicarTramitacao(entity)) return;

            var session = @event.Session.GetSession(EntityMode.Poco);
            var documentos = SelecionaDocumentosApensados(entity.Documento, session);
            foreach (var documentoModel in documentos)
            {
                var sequencia = entity.Sequencia;
                // Steps are matched across documents only by Sequencia; a linked document without
                // that sequence is skipped.
                var tramitacao = documentoModel.Tramitacoes.FirstOrDefault(w => w.Sequencia == sequencia);
                if (tramitacao != null)
                {
                    tramitacao.Remetente = entity.Remetente;
                    tramitacao.RemetenteUsarApelido = entity.RemetenteUsarApelido;
                    tramitacao.Destinatario = entity.Destinatario;
                    tramitacao.DestinatarioUsarApelido = entity.DestinatarioUsarApelido;
                    tramitacao.DataEnvio = entity.DataEnvio;
                    tramitacao.DataPrazo = entity.DataPrazo;
                    tramitacao.Complemento = entity.Complemento;
                    tramitacao.Objetivo = entity.Objetivo;
                    tramitacao.Publicar = entity.Publicar;
                    tramitacao.Sequencia = entity.Sequencia;
                    tramitacao.DocumentoVinculado = entity.DocumentoVinculado;
                    tramitacao.VinculoPai = entity.VinculoPai;
                    // The answer is cloned only when present, so a null Resposta on the source
                    // leaves the copy's answer as it was.
                    if (entity.Resposta != null)
                        tramitacao.Resposta = entity.Resposta.Clonar();

                    // Child steps are rebuilt as fresh clones on every update, and each points
                    // back to the linked step as VinculoPai.
                    tramitacao.Filhos = entity.Filhos
                        .Select(s =>
                        {
                            var filho = s.Clonar(documentoModel);
                            filho.VinculoPai = tramitacao;
                            return filho;
                        }).ToList();

                    tramitacao.NaoReplicar = true;
                    session.SaveOrUpdate(tramitacao);
                    session.Flush();
                }
            }
        }

        public void OnPostDelete(PostDeleteEvent @event, TramitacaoModel entity)
        {
            if (!DeveReplicarTramitacao(entity)) return;

            var session = @event.Session.GetSession(EntityMode.Poco);
            var documentos = SelecionaDocumentosApensados(entity.Documento, session);
            foreach (var documentoModel in documentos)
            {
                var sequencia = entity.Sequencia;
                var tramitacao = documentoModel.Tramitacoes.FirstOrDefault(w => w.Sequencia == sequencia);
                if (tramitacao != null)
                {
                    // Removing the step from the collection as well as deleting it keeps the
                    // loaded document's Tramitacoes in step with the database.
                    documentoModel.Tramitacoes.Remove(tramitacao);
                    tramitacao.NaoReplicar = true;
                    session.Delete(tramitacao);
                    session.Flush();
                }
            }
        }

        /// <summary>
        /// Replication needs a non-null step, no NaoReplicar mark, a configured type list, and the
        /// step's document type in that list. For example, with types 3 and 7 configured, a step on
        /// a type 5 document is not copied.
        /// </summary>
        private bool DeveReplicarTramitacao(TramitacaoModel entity)
        {
            if (entity == null)
                return false;
            if (entity.NaoReplicar)
                return false;
            if (_configuracao.ReplicacaoAutomaticaTramitacao?.TipoDocumento == null)
                return false;

            if (_configuracao.ReplicacaoAutomaticaTramitacao.TipoDocumento.None(w => w.Id == entity.Documento.TipoDocumento.Id))
                return false;

            return true;
        }

        private static List<DocumentoModel> SelecionaDocumentosApensados(DocumentoModel documento, ISession session)
        {
            // Linked documents are matched by type, number and year only, and the source document
            // itself is excluded by Id.
            return session.Query<DocumentoModel>()
                .Where(w => w.TipoDocumento.Id == documento.TipoDocumento.Id)
                .Where(w => w.Numero == documento.Numero)
                .Where(w => w.Ano == documento.Ano)
                .Where(w => w.Id != documento.Id).ToList();
        }
    }
}
