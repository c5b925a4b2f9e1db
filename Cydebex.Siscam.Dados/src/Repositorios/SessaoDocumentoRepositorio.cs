/*
 * Saves a session document. It first removes from the entity every linked document marked Excluir
 * and deletes that link through the link repository. The rest of the save, with the remaining
 * links, is done by the shared document repository.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class SessaoDocumentoRepositorio : DocumentoRepositorio<SessaoDocumentoModel>
    {
        /// <summary>
        /// Holds the same link repository instance that the constructor also passes to the base
        /// document repository.
        /// </summary>
        private readonly IRepositorio<SessaoDocumentoVinculoModel> _sessaoDocumentoVinculoRepositorio;
        
        public override void Salvar(SessaoDocumentoModel entidade)
        {
            // The ToList snapshot lets the loop remove entries from Documentos while it is still
            // iterating over the marked ones.
            foreach (var documento in entidade.Documentos.Where(w => w.Acao == TipoAcao.Excluir).ToList())
            {
                entidade.Documentos.Remove(documento);
                _sessaoDocumentoVinculoRepositorio.Excluir(documento);
            }
            base.Salvar(entidade);
        }

        public SessaoDocumentoRepositorio(NHibernate.ISession session, IRepositorio<TramitacaoModel> tramitacaoRepositorio, IRepositorio<ProtocoloInternoModel> protocoloInternoRepositorio, IRepositorio<DocumentoAutorModel> documentoAutoRepositorio, IRepositorio<ClassificacaoModel> classificacaoRepositorio, IRepositorio<ArquivoModel> arquivoRepositorio, IRepositorio<PublicacaoModel> publicacaoRepositorio, IRepositorio<AlteracaoModel> alteracaoRepositorio, IRepositorio<DocumentoValorModel> documentoValoRepositorio, IRepositorio<SessaoDocumentoVinculoModel> sessaoDocumentoVinculoRepositorio) : base(session, tramitacaoRepositorio, protocoloInternoRepositorio, documentoAutoRepositorio, classificacaoRepositorio, arquivoRepositorio, publicacaoRepositorio, alteracaoRepositorio, documentoValoRepositorio, sessaoDocumentoVinculoRepositorio)
        {
            _sessaoDocumentoVinculoRepositorio = sessaoDocumentoVinculoRepositorio;
        }
    }
}
