/*
 * Saving a contract handles its Alteracoes collection before the normal document save. Entries
 * flagged for deletion are deleted, the rest are kept, and entries flagged for inclusion are saved
 * only when the contract already exists. The base document save then cleans up the other
 * collections.
 */
using System.Linq;
using NHibernate;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class ContratoRepositorio : DocumentoRepositorio<ContratoModel>
    {
        /// <summary>
        /// Deletes and saves contract alterations. The base Altera/Alterada cleanup skips
        /// ContratoModel, so contract changes are handled only through this repository.
        /// </summary>
        private readonly IRepositorio<ContratoAlteracaoModel> _contratoAlteracaoRepositorio;

        public override void Salvar(ContratoModel entidade)
        {
            // Deletion goes through the injected repository, while the entity's own list is left
            // untouched until the next statement.
            foreach (var alteracao in entidade.Alteracoes.Where(w => w.Acao == TipoAcao.Excluir))
            {
                _contratoAlteracaoRepositorio.Excluir(alteracao);
            }

            // Assigns a new list that holds only the entries that were not flagged. For example,
            // three entries with one flagged Excluir leave two.
            entidade.Alteracoes = entidade.Alteracoes.Where(w => w.Acao != TipoAcao.Excluir).ToList();

            if (entidade.Id > 0)
            {
                // For a new contract (Id 0 or below) this loop is skipped, and the included
                // entries go out with the base save.
                foreach (var alteracao in entidade.Alteracoes.Where(w => w.Acao == TipoAcao.Incluir))
                {
                    _contratoAlteracaoRepositorio.Salvar(alteracao);
                }
            }

            base.Salvar(entidade);
        }

        public ContratoRepositorio(ISession session, IRepositorio<TramitacaoModel> tramitacaoRepositorio,
            IRepositorio<ProtocoloInternoModel> protocoloInternoRepositorio,
            IRepositorio<DocumentoAutorModel> documentoAutoRepositorio,
            IRepositorio<ClassificacaoModel> classificacaoRepositorio, IRepositorio<ArquivoModel> arquivoRepositorio,
            IRepositorio<PublicacaoModel> publicacaoRepositorio, IRepositorio<AlteracaoModel> alteracaoRepositorio,
            IRepositorio<DocumentoValorModel> documentoValoRepositorio, IRepositorio<SessaoDocumentoVinculoModel> sessaoDocumentoVinculoRepositorio, IRepositorio<ContratoAlteracaoModel> contratoAlteracaoRepositorio)
            : base(
                session, tramitacaoRepositorio, protocoloInternoRepositorio, documentoAutoRepositorio,
                classificacaoRepositorio, arquivoRepositorio, publicacaoRepositorio, alteracaoRepositorio, documentoValoRepositorio, sessaoDocumentoVinculoRepositorio)
        {
            _contratoAlteracaoRepositorio = contratoAlteracaoRepositorio;
        }
    }
}
