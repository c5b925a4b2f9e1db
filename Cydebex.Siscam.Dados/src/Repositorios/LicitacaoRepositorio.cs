/*
 * Saves a tender, a document type handled by the shared document repository. Participants marked
 * Excluir are deleted through the participant repository and dropped from the entity. For a tender
 * that already has an Id, participants marked Incluir are also saved one by one. Then the document
 * repository's save runs with the remaining participants.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class LicitacaoRepositorio : DocumentoRepositorio<LicitacaoModel>
    {
        private readonly IRepositorio<LicitacaoParticipanteModel> _licitacaoParticipanteRepositorio;
        public override void Salvar(LicitacaoModel entidade)
        {
            foreach (var participante in entidade.Participantes.Where(w => w.Acao == TipoAcao.Excluir))
            {
                _licitacaoParticipanteRepositorio.Excluir(participante);
            }
            entidade.Participantes = entidade.Participantes.Where(w => w.Acao != TipoAcao.Excluir).ToList();
            // An Id greater than zero marks a tender that is already stored. For a new tender (Id
            // 0), the Incluir participants are not saved here and stay on the entity for
            // base.Salvar.
            if (entidade.Id > 0)
            {
                foreach (var participante in entidade.Participantes.Where(w => w.Acao == TipoAcao.Incluir))
                {
                    _licitacaoParticipanteRepositorio.Salvar(participante);
                }    
            }
            base.Salvar(entidade);
        }

        /// <summary>
        /// Every dependency except the participant repository is passed on unchanged to the
        /// document repository base.
        /// </summary>
        public LicitacaoRepositorio(NHibernate.ISession session, IRepositorio<TramitacaoModel> tramitacaoRepositorio, IRepositorio<ProtocoloInternoModel> protocoloInternoRepositorio, IRepositorio<DocumentoAutorModel> documentoAutoRepositorio, IRepositorio<ClassificacaoModel> classificacaoRepositorio, IRepositorio<ArquivoModel> arquivoRepositorio, IRepositorio<PublicacaoModel> publicacaoRepositorio, IRepositorio<AlteracaoModel> alteracaoRepositorio, IRepositorio<DocumentoValorModel> documentoValoRepositorio, IRepositorio<SessaoDocumentoVinculoModel> sessaoDocumentoVinculoRepositorio, IRepositorio<LicitacaoParticipanteModel> licitacaoParticipanteRepositorio) : base(session, tramitacaoRepositorio, protocoloInternoRepositorio, documentoAutoRepositorio, classificacaoRepositorio, arquivoRepositorio, publicacaoRepositorio, alteracaoRepositorio, documentoValoRepositorio, sessaoDocumentoVinculoRepositorio)
        {
            _licitacaoParticipanteRepositorio = licitacaoParticipanteRepositorio;
        }
    }
}
