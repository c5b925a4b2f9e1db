/*
 * Treats two entities as equal when their Id values match, ignoring every other field, and hashes
 * on Id to stay consistent.
 */
using System.Collections.Generic;
namespace Cydebex.Siscam.Dados
{
    public class EntidadeComparer<T> : IEqualityComparer<T>
        where T : IEntidade
    {
        public bool Equals(T x, T y)
        {
            return x.Id == y.Id;
        }

        public int GetHashCode(T obj)
        {
            return obj.Id.GetHashCode();
        }
    }
}
