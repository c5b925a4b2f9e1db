/*
 * Token kinds for a contain-specification expression: string terms, And/Or/Not, parentheses and an
 * end-of-input marker. The enum is internal, so only this assembly sees it.
 */
using System;
using System.Linq.Expressions;

#region using

using Cydebex.Siscam.Dados.Models;

#endregion

#pragma warning disable 1591

namespace Cydebex.Siscam.Dados.Especificacoes
{
    internal enum ContainSpecificationTokenType
    {
        String,
        And,
        Or,
        Not,
        LParen,
        RParen,
        EndOfFile
    };
}
