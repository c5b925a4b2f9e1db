/*
 * Saves an election after first deleting every member marked Excluir through the member
 * repository, then keeping only the unmarked members on the entity for the base save.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class EleicaoRepositorio : NHibernateRepositorio<EleicaoModel>
    {
        private readonly IRepositorio<EleicaoAutorModel> _eleicaoAutoRepositorio;
        public EleicaoRepositorio(NHibernate.ISession session, IRepositorio<EleicaoAutorModel> eleicaoAutoRepositorio) : base(session)
        {
            _eleicaoAutoRepositorio = eleicaoAutoRepositorio;
        }

        public override void Salvar(EleicaoModel entidade)
        {
            foreach (var membro in entidade.Membros.Where(w => w.Acao == TipoAcao.Excluir))
            {
                _eleicaoAutoRepositorio.Excluir(membro);
            }
            // Replaces Membros with a new list, so the deleted members are no longer on the entity
            // when it is saved.
            entidade.Membros = entidade.Membros.Where(w => w.Acao != TipoAcao.Excluir).ToList();
            base.Salvar(entidade);
        }
    }
}
