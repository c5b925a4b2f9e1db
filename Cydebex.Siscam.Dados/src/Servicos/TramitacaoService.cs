/*
 * Builds batches of routing entries from a base entry and saves them. Callers can register hooks
 * at four points: per item while a batch is built, once per built batch, before each save and
 * after each save. Each hook list is null until its first registration, running a null list does
 * nothing, and hooks run in the order they were added. Building a batch only creates entries in
 * memory. Callers then pass the batch to Salvar, which locks the document, saves linked documents
 * through the service DocumentoServiceBuilder yields for each, and then saves the entry.
 */
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos
{
    public class TramitacaoService
    {
        private readonly IRepositorio<TramitacaoModel> _tramitacaoRepositorio;
        private readonly DocumentoServiceBuilder _documentoServiceBuilder;
        
        /// <summary>
        /// Hooks run after an entry has been passed to the repository; null until the first
        /// AdicionarSalvarEvento call.
        /// </summary>
        private List<IEntidadeEvento<TramitacaoModel>> _aoSalvarEvento;
        /// <summary>
        /// Hooks run on each cloned entry while a batch is built, receiving the entry's zero-based
        /// position in the whole batch.
        /// </summary>
        private List<IEntidadeEvento<TramitacaoModel, int>> _aoConstruirLoteItemEvento;

        /// <summary>
        /// Hooks run first in Salvar, before the lock and any save, so they can still change the
        /// entry and its linked documents.
        /// </summary>
        private List<IEntidadeEvento<TramitacaoModel>> _aoAntesSalvarEvento;
        /// <summary>
        /// Hooks run once per batch with the base entry and the finished list, after every per-item
        /// hook has run.
        /// </summary>
        private List<IEntidadeEvento<TramitacaoModel, IEnumerable<TramitacaoModel>>> _aoConstruirLoteEvento;

        public TramitacaoService(IRepositorio<TramitacaoModel> tramitacaoRepositorio,
            DocumentoServiceBuilder documentoServiceBuilder)
        {
            _tramitacaoRepositorio = tramitacaoRepositorio;
            _documentoServiceBuilder = documentoServiceBuilder;
        }

        #region Eventos
        
        /// <summary>
        /// Creates the list on first use; a call with no arguments still creates it, empty. Later
        /// calls append, so hooks accumulate for the life of this service instance.
        /// </summary>
        public void AdicionarConstruirLoteItemEvento(params IEntidadeEvento<TramitacaoModel, int>[] evento)
        {
            if (_aoConstruirLoteItemEvento == null)
            {
                _aoConstruirLoteItemEvento = new List<IEntidadeEvento<TramitacaoModel, int>>();
            }
            
            _aoConstruirLoteItemEvento.AddRange(evento);
        }

        public void AdicionarSalvarEvento(params IEntidadeEvento<TramitacaoModel>[] evento)
        {
            if (_aoSalvarEvento == null)
            {
                _aoSalvarEvento = new List<IEntidadeEvento<TramitacaoModel>>();
            }
            
            _aoSalvarEvento.AddRange(evento);
        }
        
        private void ExecutarSalvarEvento(TramitacaoModel tramitacao)
        {
            if (_aoSalvarEvento == null)
            {
                return;
            }
            
            foreach (IEntidadeEvento<TramitacaoModel> evento in _aoSalvarEvento)
            {
                evento.Executar(tramitacao);
            }
        }

        public void AdicionarAntesSalvarEvento(params IEntidadeEvento<TramitacaoModel>[] evento)
        {
            if (_aoAntesSalvarEvento == null)
            {
                _aoAntesSalvarEvento = new List<IEntidadeEvento<TramitacaoModel>>();
            }
            
            _aoAntesSalvarEvento.AddRange(evento);
        }
        
        private void ExecutarAntesSalvarEvento(TramitacaoModel tramitacao)
        {
            if (_aoAntesSalvarEvento == null)
            {
                return;
            }

            foreach (IEntidadeEvento<TramitacaoModel> evento in _aoAntesSalvarEvento)
            {
                evento.Executar(tramitacao);
            }
        }

        public void AdicionarConstruirLoteEvento(params IEntidadeEvento<TramitacaoModel, IEnumerable<TramitacaoModel>>[] evento)
        {
            if (_aoConstruirLoteEvento == null)
            {
                _aoConstruirLoteEvento = new List<IEntidadeEvento<TramitacaoModel, IEnumerable<TramitacaoModel>>>();
            }
            
            _aoConstruirLoteEvento.AddRange(evento);
        }
        
        private void ExecutarConstruirLoteItem(TramitacaoModel tramitacao, int indice)
        {
            if (_aoConstruirLoteItemEvento == null)
            {
                return;
            }

            foreach (IEntidadeEvento<TramitacaoModel, int> evento in _aoConstruirLoteItemEvento)
            {
                evento.Executar(tramitacao, indice);
            }
        }

        private void ExecutarConstruirLote(TramitacaoModel tramitacaoBase, List<TramitacaoModel> tramites)
        {
            if (_aoConstruirLoteEvento == null)
            {
                return;
            }

            foreach (IEntidadeEvento<TramitacaoModel, IEnumerable<TramitacaoModel>> evento in _aoConstruirLoteEvento)
            {
                evento.Executar(tramitacaoBase, tramites);
            }
        }
        
        #endregion
        
        /// <summary>
        /// Runs a fixed order: before-save hooks, Lock on the main document's repository, then each
        /// linked document, the children, the entry and finally the after-save hooks. Linked
        /// documents are stored before the entry, so after-save hooks see them saved.
        /// </summary>
        public void Salvar(TramitacaoModel tramite)
        {
            ExecutarAntesSalvarEvento(tramite);
            
            _documentoServiceBuilder.Construir(tramite.Documento).Repositorio.Lock(tramite.Documento);
            
            if (tramite.DocumentoVinculado != null)
            {
                // Each linked document is saved through the service built for that document, not
                // through the main document's service.
                _documentoServiceBuilder.Construir(tramite.DocumentoVinculado).Salvar(tramite.DocumentoVinculado);
            }

            if (tramite.Resposta != null && tramite.Resposta.DocumentoVinculado != null)
            {
                _documentoServiceBuilder.Construir(tramite.Resposta.DocumentoVinculado)
                    .Salvar(tramite.Resposta.DocumentoVinculado);
            }

            // Children are saved only when the entry already has an Id; for a new entry (Id 0) its
            // Filhos are not saved here.
            if (tramite.Id > 0)
            {
                foreach (TramitacaoModel filho in tramite.Filhos)
                {
                    _tramitacaoRepositorio.Salvar(filho);
                }
            }

            _tramitacaoRepositorio.Salvar(tramite);
            
            ExecutarSalvarEvento(tramite);
        }
        
        /// <summary>
        /// Runs the full single-entry sequence for each entry in turn. An exception stops the loop,
        /// and the entries before it have already been passed to the repository.
        /// </summary>
        public void Salvar(IEnumerable<TramitacaoModel> tramitacoes)
        {
            foreach (TramitacaoModel tramitacao in tramitacoes)
            {
                Salvar(tramitacao);
            }
        }

        /// <summary>
        /// One entry per document, cloned from the base for that document. The lambda captures the
        /// counter i, and ToList runs the lambda at once, so three documents give per-item indices
        /// 0, 1 and 2 before the batch hooks run.
        /// </summary>
        public List<TramitacaoModel> ConstuirLote(TramitacaoModel tramitacaoBase, IEnumerable<DocumentoModel> documentos)
        {
            int i = 0;
            
            List<TramitacaoModel> tramites = documentos.Select(s =>
            {
                TramitacaoModel tramitacao = tramitacaoBase.Clonar(s);
                ExecutarConstruirLoteItem(tramitacao, i++);
                return tramitacao;
            }).ToList();
            
            ExecutarConstruirLote(tramitacaoBase, tramites);
            return tramites;
        }

        /// <summary>
        /// One entry per recipient, all for the base entry's document and sender. Each entry takes
        /// its send date, deadline, purpose and complement from its own DestinatarioEnvioDados.
        /// </summary>
        public List<TramitacaoModel> ConstuirLote(TramitacaoModel tramitacaoBase, IEnumerable<DestinatarioEnvioDados> dados)
        {
            int i = 0;

            List<TramitacaoModel> tramites = dados.Select(s =>
            {
                var tramitacao = tramitacaoBase.Clonar(tramitacaoBase.Documento, tramitacaoBase.Remetente, s.Destinatario);
                
                tramitacao.DataEnvio = s.DataEnvio;
                tramitacao.DataPrazo = s.DataPrazo;
                tramitacao.Objetivo = s.Objetivo;
                tramitacao.Complemento = s.Complemento;
                
                ExecutarConstruirLoteItem(tramitacao, i++);
                return tramitacao;

            }).ToList();
            
            ExecutarConstruirLote(tramitacaoBase, tramites);
            return tramites;
        }
        
        /// <summary>
        /// Builds the cross product of documents and recipients in document order. Two documents
        /// and three recipients give six entries: indices 0 to 2 for the first document and 3 to 5
        /// for the second, because the counter is not reset between documents.
        /// </summary>
        public List<TramitacaoModel> ConstuirLote(TramitacaoModel tramitacaoBase, IEnumerable<DocumentoModel> documentos, List<DestinatarioEnvioDados> dados)
        {
            int i = 0;

            List<TramitacaoModel> tramites = documentos.SelectMany(sm =>
                dados.Select(ds =>
                {
                    var tramitacao = tramitacaoBase.Clonar(sm, tramitacaoBase.Remetente, ds.Destinatario);
                    
                    tramitacao.DataEnvio = ds.DataEnvio;
                    tramitacao.DataPrazo = ds.DataPrazo;
                    tramitacao.Objetivo = ds.Objetivo;
                    tramitacao.Complemento = ds.Complemento;
                    
                    ExecutarConstruirLoteItem(tramitacao, i++);
                    return tramitacao;
                })).ToList();
            
            ExecutarConstruirLote(tramitacaoBase, tramites);
            return tramites;
        }
    }
}
