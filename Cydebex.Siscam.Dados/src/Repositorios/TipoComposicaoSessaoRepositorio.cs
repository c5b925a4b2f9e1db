/*
 * Saves a session composition type by first handing every group marked Excluir to the injected
 * group repository's Excluir, then replacing Grupos with a new list of the remaining groups, so
 * the base save sees only kept groups.
 */
using System.Linq;
using NHibernate;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios {
    public class TipoComposicaoSessaoRepositorio : NHibernateRepositorio<TipoComposicaoSessaoModel> {
        private readonly IRepositorio<TipoComposicaoSessaoGrupoModel> _tipoComposicaoSessaoGroupRepositorio;

        public TipoComposicaoSessaoRepositorio(ISession session, IRepositorio<TipoComposicaoSessaoGrupoModel> tipoComposicaoSessaoGroupRepositorio) : base(session) {
            _tipoComposicaoSessaoGroupRepositorio = tipoComposicaoSessaoGroupRepositorio;
        }

        public override void Salvar(TipoComposicaoSessaoModel entidade) {
            foreach (var item in entidade.Grupos.Where(w => w.Acao == TipoAcao.Excluir)) {
                _tipoComposicaoSessaoGroupRepositorio.Excluir(item);
            }
            // Reassignment follows the loop because the loop's filter still reads the old list; a
            // group with any other Acao value is kept.
            entidade.Grupos = entidade.Grupos.Where(w => w.Acao != TipoAcao.Excluir).ToList();

            base.Salvar(entidade);
        }
    }
}
