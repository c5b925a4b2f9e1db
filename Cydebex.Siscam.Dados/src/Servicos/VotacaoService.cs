/*
 * Saves a vote session. Votes marked for deletion are removed, and the voted document's status is
 * updated when a result rule exists for its type.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos
{
    public class VotacaoService
    {
        private readonly IRepositorio<VotacaoModel> _repositorio;
        private readonly IRepositorio<VotoModel> _repositorioVoto;
        private readonly IRepositorio<RegraResultadoVotacaoModel> _repositorioRegraResultadoVotacao;
        private readonly DocumentoService _documentoService;

        public VotacaoService(IRepositorio<VotacaoModel> repositorio, IRepositorio<VotoModel> repositorioVoto, IRepositorio<RegraResultadoVotacaoModel> repositorioRegraResultadoVotacao, DocumentoService documentoService)
        {
            _repositorio = repositorio;
            _repositorioVoto = repositorioVoto;
            _repositorioRegraResultadoVotacao = repositorioRegraResultadoVotacao;
            _documentoService = documentoService;
        }

        public void Salvar(VotacaoModel votacao)
        {
            // Deletes every vote whose Acao is Excluir before the list is replaced. The votes
            // stored with the session afterwards are only the remaining ones.
            foreach (var votoModel in votacao.Votos.Where(w => w.Acao == TipoAcao.Excluir))
            {
                _repositorioVoto.Excluir(votoModel);
            }
            votacao.Votos = votacao.Votos.Where(w => !(w.Acao == TipoAcao.Excluir)).ToList();

            var documento = votacao.Documento;
            // Finds the rule for the document type and the session's result. When there is no
            // rule, the document's Situacao is left unchanged and the document is not saved, but
            // the session still is.
            var regraResultadoVotacao = _repositorioRegraResultadoVotacao.PeloResultadoVotacao(documento.TipoDocumento, votacao.Resultado);
            if (regraResultadoVotacao != null)
            {
                documento.Situacao = regraResultadoVotacao.SituacaoDocumento;
                _documentoService.Salvar(documento);
            }

            _repositorio.Salvar(votacao);
        }

    }
}
