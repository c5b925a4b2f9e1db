/*
 * Generic base repository: it holds the session it is given and maps load, save, lock, delete and
 * query onto session calls for any entity with a numeric Id. Derived repositories use Session for
 * their own queries.
 */
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class NHibernateRepositorio<T> : IRepositorio<T> where T : class, IEntidade
    {
        protected readonly ISession Session;

        public NHibernateRepositorio(ISession session)
        {
            Session = session;
        }

        public virtual T Recarregar(T entidade)
        {
            Session.Evict(entidade);
            Session.Refresh(entidade);

            return Carregar(entidade.Id);
        }

        public virtual T Carregar(long id) => Session.Get<T>(id);

        public virtual void Salvar(T entidade)
        {
            // An Id above zero counts as already stored and is merged; zero or less is inserted as
            // new.
            if (entidade.Id > 0)
                Session.Merge(entidade);
            else
                Session.Save(entidade);
        }

        /// <summary>
        /// Upgrade takes a database row lock held until the transaction ends.
        /// </summary>
        public void Lock(T entidade) => Session.Lock(entidade, LockMode.Upgrade);

        public virtual void Excluir(T entidade)
        {
            Session.Refresh(entidade);
            
            Session.Delete(entidade);
        }

        public virtual IQueryable<T> Consultar() => Session.Query<T>();
    }
}
