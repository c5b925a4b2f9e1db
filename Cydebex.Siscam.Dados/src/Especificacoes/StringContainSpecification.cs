/*
 * Search text turned into a condition on one text field: every word or "quoted phrase" must be
 * contained in the field, "ou" joins alternatives, "e", "+" or a plain space join terms that must
 * all hold, "-" negates the next term and parentheses group. "casa ou -(carro moto)" keeps rows
 * whose field contains casa, or does not contain both carro and moto. Empty text accepts every row.
 * It converts implicitly to the expression that Queryable.Where takes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Especificacoes
{
    public class StringContainSpecification<T> : Specification<T>
    {
        private readonly Expression<Func<T, string>> _campo;
        private readonly List<KeyValuePair<ContainSpecificationTokenType, string>> _tokens;
        private int _posicao;

        public StringContainSpecification(Expression<Func<T, string>> campo, string texto)
        {
            _campo = campo;
            _tokens = Regex.Matches(texto ?? string.Empty, "\"[^\"]*\"?|\\(|\\)|-|[^\\s()\"]+")
                .Cast<Match>()
                .Select(s => Token(s.Value))
                .ToList();
            _tokens.Add(new KeyValuePair<ContainSpecificationTokenType, string>(ContainSpecificationTokenType.EndOfFile, null));
        }

        private static KeyValuePair<ContainSpecificationTokenType, string> Token(string texto)
        {
            var tipo = ContainSpecificationTokenType.String;
            switch (texto.ToLower())
            {
                case "e":
                case "+":
                    tipo = ContainSpecificationTokenType.And;
                    break;
                case "ou":
                    tipo = ContainSpecificationTokenType.Or;
                    break;
                case "-":
                    tipo = ContainSpecificationTokenType.Not;
                    break;
                case "(":
                    tipo = ContainSpecificationTokenType.LParen;
                    break;
                case ")":
                    tipo = ContainSpecificationTokenType.RParen;
                    break;
            }
            return new KeyValuePair<ContainSpecificationTokenType, string>(tipo, texto.Trim('"'));
        }

        private ContainSpecificationTokenType Atual
        {
            get { return _tokens[_posicao].Key; }
        }

        public override Expression<Func<T, bool>> ToExpression()
        {
            _posicao = 0;
            var corpo = Atual == ContainSpecificationTokenType.EndOfFile ? Expression.Constant(true) : Ou();
            return Expression.Lambda<Func<T, bool>>(corpo, _campo.Parameters);
        }

        private Expression Ou()
        {
            var expressao = E();
            while (Atual == ContainSpecificationTokenType.Or)
            {
                _posicao++;
                expressao = Expression.OrElse(expressao, E());
            }
            return expressao;
        }

        private Expression E()
        {
            var expressao = Nao();
            while (Atual != ContainSpecificationTokenType.Or && Atual != ContainSpecificationTokenType.RParen
                   && Atual != ContainSpecificationTokenType.EndOfFile)
            {
                if (Atual == ContainSpecificationTokenType.And)
                    _posicao++;
                expressao = Expression.AndAlso(expressao, Nao());
            }
            return expressao;
        }

        private Expression Nao()
        {
            var token = _tokens[_posicao];
            if (token.Key != ContainSpecificationTokenType.EndOfFile)
                _posicao++;
            switch (token.Key)
            {
                case ContainSpecificationTokenType.Not:
                    return Expression.Not(Nao());
                case ContainSpecificationTokenType.LParen:
                    var expressao = Ou();
                    if (Atual == ContainSpecificationTokenType.RParen)
                        _posicao++;
                    return expressao;
                case ContainSpecificationTokenType.String:
                    return Expression.Call(_campo.Body, typeof(string).GetMethod("Contains", new[] { typeof(string) }), Expression.Constant(token.Value));
                default:
                    // An operator where a term belongs, or a missing term at the end, adds nothing.
                    return Expression.Constant(true);
            }
        }

        public static implicit operator Expression<Func<T, bool>>(StringContainSpecification<T> especificacao)
        {
            return especificacao.ToExpression();
        }
    }
}
