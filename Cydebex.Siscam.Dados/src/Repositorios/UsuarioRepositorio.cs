/*
 * Saves a user, and for a user already stored (Id above zero) first syncs its child links. Each
 * group or author marked Incluir is saved, and each one marked Excluir is deleted, through the
 * matching injected repository. Any other Acao triggers no call. Removed groups and authors are
 * then filtered out, and the base save persists the user.
 */
using System.Linq;
using NHibernate;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios {
    public class UsuarioRepositorio : NHibernateRepositorio<UsuarioModel> {
        private readonly IRepositorio<GrupoUsuarioModel> _grupoUsuarioRepositorio;
        private readonly IRepositorio<AutorUsuarioModel> _autorUsuarioRepositorio;

        public UsuarioRepositorio(ISession session, IRepositorio<GrupoUsuarioModel> grupoUsuarioRepositorio, IRepositorio<AutorUsuarioModel> autorUsuarioRepositorio) : base(session) {
            _grupoUsuarioRepositorio = grupoUsuarioRepositorio;
            _autorUsuarioRepositorio = autorUsuarioRepositorio;
        }

        public override void Salvar(UsuarioModel entidade) {
            // Only an existing user has child repository calls made here.
            if (entidade.Id > 0) {
                foreach (var grupo in entidade.Grupos) {
                    switch (grupo.Acao) {
                        case TipoAcao.Incluir:
                            _grupoUsuarioRepositorio.Salvar(grupo);
                            break;
                        case TipoAcao.Excluir:
                            _grupoUsuarioRepositorio.Excluir(grupo);
                            break;
                    }
                }
                foreach (var autor in entidade.Autores) {
                    switch (autor.Acao) {
                        case TipoAcao.Incluir:
                            _autorUsuarioRepositorio.Salvar(autor);
                            break;
                        case TipoAcao.Excluir:
                            _autorUsuarioRepositorio.Excluir(autor);
                            break;
                    }
                }
            }
            // These filters run outside the Id check. For a new user (Id 0) with one Excluir group
            // and one Excluir author, no Excluir call is made, and both are dropped.
            entidade.Grupos = entidade.Grupos.Where(w => w.Acao != TipoAcao.Excluir).ToList();
            entidade.Autores = entidade.Autores.Where(w => w.Acao != TipoAcao.Excluir).ToList();
            
            base.Salvar(entidade);
        }
    }
}
