/*
 * Saving a committee composition first deletes the members flagged for deletion through their own
 * repository. It then hands the entity to the author repository, which also manages its files.
 */
using System.Linq;
using NHibernate;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class ComposicaoRepositorio<T> : AutorRepositorio<T>
        where T : ComposicaoModel
    {
        private readonly IRepositorio<ComposicaoAutorModel> _composicaoAutoRepositorio;

        public ComposicaoRepositorio(ISession session, IRepositorio<ComposicaoAutorModel> composicaoAutoRepositorio)
            : base(session)
        {
            _composicaoAutoRepositorio = composicaoAutoRepositorio;
        }

        public override void Salvar(T entidade)
        {
            // ToList takes a copy of the flagged members so Membros can be changed inside the loop
            // without breaking the enumeration.
            foreach (ComposicaoAutorModel composicaoAuto in entidade.Membros.Where(w => w.Acao == TipoAcao.Excluir).ToList())
            {
                _composicaoAutoRepositorio.Excluir(composicaoAuto);
                entidade.Membros.Remove(composicaoAuto);
            }

            base.Salvar(entidade);
        }
    }
}
