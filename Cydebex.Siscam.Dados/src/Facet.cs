/*
 * Generic holder pairing an Id and a Descricao of type T with an integer Total.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using NHibernate.Linq;

namespace Cydebex.Siscam.Dados
{
    public class Facet<T>
    {
        public long Id { get; set; }

        public T Descricao { get; set; }

        public int Total { get; set; }
   }
}
