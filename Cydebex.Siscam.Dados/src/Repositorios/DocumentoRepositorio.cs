/*
 * Saving a document removes and deletes the related records flagged for deletion: authors,
 * classifications, files, publications, alterations, values and session links. Most of these
 * collections are handled only when the document type's flags enable them. Deleting a document
 * first clears references held by routings and internal filings, then recursively deletes its
 * type-0 child documents, and only then deletes the document itself. The injected repositories do
 * each child deletion and each reference update.
 */
using System;
using System.Linq;
using NHibernate;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class DocumentoRepositorio<T> : NHibernateRepositorio<T>
        where T : DocumentoModel
    {
        /// <summary>
        /// One repository per related entity, all supplied by the caller. Each is used only for
        /// saving or deleting records of its own type.
        /// </summary>
        private readonly IRepositorio<TramitacaoModel> _tramitacaoRepositorio;
        private readonly IRepositorio<ProtocoloInternoModel> _protocoloInternoRepositorio;
        private readonly IRepositorio<DocumentoAutorModel> _documentoAutoRepositorio;
        private readonly IRepositorio<ClassificacaoModel> _classificacaoRepositorio;
        private readonly IRepositorio<ArquivoModel> _arquivoRepositorio;
        private readonly IRepositorio<PublicacaoModel> _publicacaoRepositorio;
        private readonly IRepositorio<AlteracaoModel> _alteracaoRepositorio;
        private readonly IRepositorio<DocumentoValorModel> _documentoValoRepositorio;
        private readonly IRepositorio<SessaoDocumentoVinculoModel> _sessaoDocumentoVinculoRepositorio;

        public DocumentoRepositorio(ISession session, IRepositorio<TramitacaoModel> tramitacaoRepositorio, 
            IRepositorio<ProtocoloInternoModel> protocoloInternoRepositorio,
            IRepositorio<DocumentoAutorModel> documentoAutoRepositorio,
            IRepositorio<ClassificacaoModel> classificacaoRepositorio, IRepositorio<ArquivoModel> arquivoRepositorio,
            IRepositorio<PublicacaoModel> publicacaoRepositorio, IRepositorio<AlteracaoModel> alteracaoRepositorio,
            IRepositorio<DocumentoValorModel> documentoValoRepositorio, IRepositorio<SessaoDocumentoVinculoModel> sessaoDocumentoVinculoRepositorio)
            : base(session)
        {
            _tramitacaoRepositorio = tramitacaoRepositorio;
            _protocoloInternoRepositorio = protocoloInternoRepositorio;
            _documentoAutoRepositorio = documentoAutoRepositorio;
            _classificacaoRepositorio = classificacaoRepositorio;
            _arquivoRepositorio = arquivoRepositorio;
            _publicacaoRepositorio = publicacaoRepositorio;
            _alteracaoRepositorio = alteracaoRepositorio;
            _documentoValoRepositorio = documentoValoRepositorio;
            _sessaoDocumentoVinculoRepositorio = sessaoDocumentoVinculoRepositorio;
        }

        public override void Salvar(T entidade)
        {
            // Each block copies the flagged items with ToList first, so removing them from the
            // collection during the loop does not invalidate the enumeration.
            if (entidade.TipoDocumento.Flags.TemAutorias)
            {
                foreach (DocumentoAutorModel autor in entidade.Autores.Where(w => w.Acao == TipoAcao.Excluir).ToList())
                {
                    entidade.Autores.Remove(autor);
                    _documentoAutoRepositorio.Excluir(autor);
                }
            }

            if (entidade.TipoDocumento.Flags.TemClassificacoes)
            {
                foreach (ClassificacaoModel classificacao in entidade.Classificacoes.Where(w => w.Acao == TipoAcao.Excluir).ToList())
                {
                    entidade.Classificacoes.Remove(classificacao);
                    _classificacaoRepositorio.Excluir(classificacao);
                }
            }

            if (entidade.TipoDocumento.Flags.TemArquivos)
            {
                foreach (ArquivoDocumentoModel arquivo in entidade.Arquivos.Where(w => w.Acao == TipoAcao.Excluir).ToList())
                {
                    entidade.Arquivos.Remove(arquivo);
                    _arquivoRepositorio.Excluir(arquivo);
                }

                // New files (Id exactly 0) are saved one by one only when the document already
                // exists. For a new document they go out with the base save.
                if (entidade.Id > 0)
                {
                    foreach (ArquivoDocumentoModel arquivo in entidade.Arquivos.Where(w => w.Id == 0))
                    {
                        _arquivoRepositorio.Salvar(arquivo);
                    }
                }
            }

            if (entidade.TipoDocumento.Flags.TemPublicacoes)
            {
                foreach (PublicacaoModel publicacao in entidade.Publicacoes.Where(w => w.Acao == TipoAcao.Excluir).ToList())
                {
                    entidade.Publicacoes.Remove(publicacao);
                    _publicacaoRepositorio.Excluir(publicacao);
                }
            }

            // ContratoModel is excluded because ContratoRepositorio handles contract changes
            // itself.
            if (entidade.TipoDocumento.Flags.TemAlteracoes && !(entidade is ContratoModel))
            {
                foreach (AlteracaoModel alteracao in entidade.Altera.Where(w => w.Acao == TipoAcao.Excluir).ToList())
                {
                    // An alteration links a parent (Pai) and a child (Filho) document. It is
                    // removed from the other document's collection too, so neither side still
                    // holds a deleted row.
                    alteracao.Filho.Alterada.Remove(alteracao);
                    entidade.Altera.Remove(alteracao);
                    _alteracaoRepositorio.Excluir(alteracao);
                }

                foreach (AlteracaoModel alteracao in entidade.Alterada.Where(w => w.Acao == TipoAcao.Excluir).ToList())
                {
                    alteracao.Pai.Altera.Remove(alteracao);
                    entidade.Alterada.Remove(alteracao);
                    _alteracaoRepositorio.Excluir(alteracao);
                }
            }

            // Values and session links are cleaned up whatever the document type flags say.
            foreach (DocumentoValorModel valor in entidade.Valores.Where(w => w.Acao == TipoAcao.Excluir).ToList())
            {
                entidade.Valores.Remove(valor);
                _documentoValoRepositorio.Excluir(valor);
            }

            foreach (SessaoDocumentoVinculoModel vinculo in entidade.SessaoDocumentos.Where(w => w.Acao == TipoAcao.Excluir).ToList())
            {
                entidade.SessaoDocumentos.Remove(vinculo);
                _sessaoDocumentoVinculoRepositorio.Excluir(vinculo);
            }

            // The base save runs last, after every flagged child is detached and deleted.
            base.Salvar(entidade);
        }

        public override void Excluir(T documento)
        {
            // Each query result is copied with ToList before its entities are changed and saved.
            // Nulling the link and saving each routing drops the reference to this document before
            // the document row is deleted.
            foreach (var tramitacao in _tramitacaoRepositorio.Consultar().Where(w => w.DocumentoVinculado == documento).ToList())
            {
                tramitacao.DocumentoVinculado = null;
                _tramitacaoRepositorio.Salvar(tramitacao);
            }

            // Routings whose reply points at this document are detached the same way.
            foreach (var tramitacao in _tramitacaoRepositorio.Consultar().Where(w => w.Resposta.DocumentoVinculado == documento).ToList())
            {
                tramitacao.Resposta.DocumentoVinculado = null;
                _tramitacaoRepositorio.Salvar(tramitacao);
            }

            // Internal filings can point at the document as Documento or as DocumentoPai, so both
            // links are cleared.
            foreach (var protocolo in _protocoloInternoRepositorio.Consultar().Where(w => w.Documento == documento).ToList())
            {
                protocolo.Documento = null;
                _protocoloInternoRepositorio.Salvar(protocolo);
            }

            foreach (var protocolo in _protocoloInternoRepositorio.Consultar().Where(w => w.DocumentoPai == documento).ToList())
            {
                protocolo.DocumentoPai = null;
                _protocoloInternoRepositorio.Salvar(protocolo);
            }

            // Only child links with Tipo 0 are followed. Each child goes through this same method,
            // so its own references and type-0 children are cleared before it is deleted, to any
            // depth.
            foreach (var vinculo in documento.VinculosFilho.Where(w => w.Tipo == 0))
            {
                var filho = vinculo.Filho as T;
                if (filho != null)
                {
                    this.Excluir(filho);
                }
                else
                {
                    new DocumentoRepositorio<DocumentoModel>(Session, _tramitacaoRepositorio, _protocoloInternoRepositorio,
                        _documentoAutoRepositorio, _classificacaoRepositorio, _arquivoRepositorio, _publicacaoRepositorio,
                        _alteracaoRepositorio, _documentoValoRepositorio, _sessaoDocumentoVinculoRepositorio).Excluir(vinculo.Filho);
                }
            }
            
            // The document is deleted only after every reference to it has been cleared and its
            // type-0 children have been deleted.
            base.Excluir(documento);
        }
    }
}
