/*
 * Treats author and assignment description entries as equal when their Tipo values match, whatever
 * their other fields hold. Hashing on Tipo too means Distinct or a set built with these comparers
 * keeps one entry per Tipo.
 */
using System.Collections.Generic;

namespace Cydebex.Siscam.Dados
{
    public class AutorComparer : IEqualityComparer<TipoAutorDescricao>
    {
        public bool Equals(TipoAutorDescricao x, TipoAutorDescricao y)
        {
            return x.Tipo == y.Tipo;
        }

        public int GetHashCode(TipoAutorDescricao obj)
        {
            return obj.Tipo.GetHashCode();
        }
    }

    public class AtribuicaoComparer : IEqualityComparer<TipoAtribuicaoDescricao>
    {
        public bool Equals(TipoAtribuicaoDescricao x, TipoAtribuicaoDescricao y)
        {
            return x.Tipo == y.Tipo;
        }

        public int GetHashCode(TipoAtribuicaoDescricao obj)
        {
            return obj.Tipo.GetHashCode();
        }
    }
}
