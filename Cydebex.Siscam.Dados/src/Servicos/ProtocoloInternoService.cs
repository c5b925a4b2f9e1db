/*
 * Saves an internal filing and its document in one ReadCommitted NHibernate transaction. The
 * document is saved through DocumentoService, followed by its file records, the in-app notices and
 * finally the filing. Any failure rolls the transaction back and rethrows. Whether the save
 * succeeds or fails, the file paths taken from the document are passed to
 * ArquivoService.ExcluirSeguro.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NHibernate;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Servicos
{
    public class ProtocoloInternoService
    {
        private readonly ISession _session;
        private readonly DocumentoService _documentoService;
        private readonly NotificacaoService _notificacaoService;

        public ProtocoloInternoService(ISession session, DocumentoService documentoService, NotificacaoService notificacaoService)
        {
            _session = session;
            _documentoService = documentoService;
            _notificacaoService = notificacaoService;
        }

        public void Salvar(ProtocoloInternoModel model)
        {
            List<string> listaCaminhosExclusao = null;
            using (var transacao = _session.BeginTransaction(IsolationLevel.ReadCommitted))
            {
                try
                {

                    if (model.Documento != null)
                    {
                        _documentoService.Salvar(model.Documento);
                        // The paths are collected only after the document save returns. If that
                        // save throws, the list stays null and nothing is passed for deletion.
                        listaCaminhosExclusao = model.Documento.Arquivos.Select(s => s.Caminho).ToList();
                        foreach (var arquivo in model.Documento.Arquivos)
                        {
                            _session.Save(arquivo);
                        }
                        // Runs before the filing is saved, so an exception from the notices rolls
                        // back the whole transaction.
                        _notificacaoService.CriaNotificacao(model);
                    }
                    // The filing is saved even when it has no document.
                    _session.Save(model);
                    transacao.Commit();
                }
                catch
                {
                    transacao.Rollback();
                    throw;
                }
                finally
                {
                    // The finally block runs after both commit and rollback, so the collected
                    // paths are always processed.
                    if (listaCaminhosExclusao != null)
                    {
                        foreach (var caminho in listaCaminhosExclusao)
                        {
                            ArquivoService.ExcluirSeguro(caminho);
                        }
                    }
                }
            }
        }
    }
}
