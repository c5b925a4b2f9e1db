/*
 * Exception for a requested entity that is not found, with an optional message.
 */
using System;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class EntidadeNaoEncontradaExcecao : Exception
    {
        public EntidadeNaoEncontradaExcecao()
        {
        }

        public EntidadeNaoEncontradaExcecao(string msg)
            : base(msg)
        {
        }
    }
}
