/*
 * Saves a politician together with all its dependent records. Party changes, dependants, advisers
 * and declarations marked Excluir are each removed from their collection and deleted through their
 * own repository. The photo is saved or deleted according to its Acao, and files attached to the
 * remaining declarations are saved. Last, the person repository's save handles phones and the
 * author record.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class PoliticoRepositorio : PessoaRepositorio<PoliticoModel>
    {
        private readonly IRepositorio<MudancaPartidariaModel> _mudancaPartidariaRepositorio;
        private readonly IRepositorio<DependenteModel> _dependenteRepositorio;
        private readonly IRepositorio<AssessorModel> _assessorRepositorio;
        private readonly IRepositorio<DeclaracaoModel> _declaracaoRepositorio;
        private readonly IRepositorio<ArquivoModel> _arquivoRepositorio;

        public PoliticoRepositorio(NHibernate.ISession session, IRepositorio<TelefoneModel> telefoneRepositorio, IRepositorio<MudancaPartidariaModel> mudancaPartidariaRepositorio, IRepositorio<DependenteModel> dependenteRepositorio, IRepositorio<AssessorModel> assessorRepositorio, IRepositorio<DeclaracaoModel> declaracaoRepositorio, IRepositorio<ArquivoModel> arquivoRepositorio) : base(session, telefoneRepositorio)
        {
            _mudancaPartidariaRepositorio = mudancaPartidariaRepositorio;
            _dependenteRepositorio = dependenteRepositorio;
            _assessorRepositorio = assessorRepositorio;
            _declaracaoRepositorio = declaracaoRepositorio;
            _arquivoRepositorio = arquivoRepositorio;
        }

        public override void Salvar(PoliticoModel entidade)
        {
            // Each of these loops iterates a ToList snapshot because it removes items from the
            // same collection it filters.
            foreach (var mudancaPartidária in entidade.MudancasPartidarias.Where(w => w.Acao == TipoAcao.Excluir).ToList())
            {
                entidade.MudancasPartidarias.Remove(mudancaPartidária);
                _mudancaPartidariaRepositorio.Excluir(mudancaPartidária);
            }
            foreach (var dependente in entidade.Dependentes.Where(w => w.Acao == TipoAcao.Excluir).ToList())
            {
                entidade.Dependentes.Remove(dependente);
                _dependenteRepositorio.Excluir(dependente);
            }
            foreach (var assessor in entidade.Assessores.Where(w => w.Acao == TipoAcao.Excluir).ToList())
            {
                entidade.Assessores.Remove(assessor);
                _assessorRepositorio.Excluir(assessor);
            }
            foreach (var declaracao in entidade.Declaracoes.Where(w => w.Acao == TipoAcao.Excluir).ToList())
            {
                entidade.Declaracoes.Remove(declaracao);
                _declaracaoRepositorio.Excluir(declaracao);
            }
            // Incluir and Alterar both save the photo file. Excluir deletes it and clears the
            // reference, so the politician is saved without a photo. Any other Acao leaves the
            // photo as it is.
            if (entidade.Foto != null)
            {
                switch (entidade.Foto.Acao)
                {
                    case TipoAcao.Incluir:
                    case TipoAcao.Alterar:
                        _arquivoRepositorio.Salvar(entidade.Foto);
                        break;
                    case TipoAcao.Excluir:
                        _arquivoRepositorio.Excluir(entidade.Foto);
                        entidade.Foto = null;
                        break;
                }

            }

            // This runs after the declaration deletions, so only files of kept declarations are
            // saved. It also runs before base.Salvar, so each file is stored before the politician
            // is.
            foreach (var declaracao in entidade.Declaracoes)
            {
                if (declaracao.Arquivo != null)
                {
                    _arquivoRepositorio.Salvar(declaracao.Arquivo);
                }
            }
            // This is PessoaRepositorio.Salvar, which also deletes phones marked Excluir before
            // the author save.
            base.Salvar(entidade);
        }
    }
}
