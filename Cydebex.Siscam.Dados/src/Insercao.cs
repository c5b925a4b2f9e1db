/*
 * Inserts an entity through a stateless NHibernate session with no extra step, and subclasses
 * override Executar to wrap that insert.
 */
using NHibernate;

namespace Cydebex.Siscam.Dados
{
    public class Insercao
    {
        protected ILog Log { get; set; }

        public Insercao(ILog log)
        {
            Log = log;
        }

        public virtual void Executar(IStatelessSession session, IEntidade entidade)
        {
            session.Insert(entidade);
        }
    }
}
