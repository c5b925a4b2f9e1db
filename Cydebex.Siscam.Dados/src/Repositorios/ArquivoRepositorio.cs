/*
 * Repository for file entities that adds nothing to the NHibernateRepositorio base; every
 * operation is inherited.
 */
using NHibernate;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class ArquivoRepositorio<T> : NHibernateRepositorio<T>
        where T : ArquivoModel
    {
        public ArquivoRepositorio(ISession session)
            : base(session)
        {
        }
    }
}
