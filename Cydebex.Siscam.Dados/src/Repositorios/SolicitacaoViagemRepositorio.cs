/*
 * Repository for travel requests that adds no behaviour of its own: saving and deleting are done
 * entirely by the shared document repository.
 */
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class SolicitacaoViagemRepositorio : DocumentoRepositorio<SolicitacaoViagemModel>
    {
        /// <summary>
        /// Only forwards the session and each child repository, unchanged, to the document
        /// repository base.
        /// </summary>
        public SolicitacaoViagemRepositorio(NHibernate.ISession session, IRepositorio<TramitacaoModel> tramitacaoRepositorio, IRepositorio<ProtocoloInternoModel> protocoloInternoRepositorio, IRepositorio<DocumentoAutorModel> documentoAutoRepositorio, IRepositorio<ClassificacaoModel> classificacaoRepositorio, IRepositorio<ArquivoModel> arquivoRepositorio, IRepositorio<PublicacaoModel> publicacaoRepositorio, IRepositorio<AlteracaoModel> alteracaoRepositorio, IRepositorio<DocumentoValorModel> documentoValoRepositorio, IRepositorio<SessaoDocumentoVinculoModel> sessaoDocumentoVinculoRepositorio) : base(session, tramitacaoRepositorio, protocoloInternoRepositorio, documentoAutoRepositorio, classificacaoRepositorio, arquivoRepositorio, publicacaoRepositorio, alteracaoRepositorio, documentoValoRepositorio, sessaoDocumentoVinculoRepositorio)
        {
        }
    }
}
