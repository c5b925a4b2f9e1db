/*
 * Contracts for conditions on objects, each given both as an expression tree and as a direct
 * check; one variant takes an extra parameter and one adds a nullable flag.
 */
using System;
using System.Linq.Expressions;

namespace Cydebex.Specifications
{
#pragma warning disable 1591
    public interface ISpecification<T>
    {
        Expression<Func<T, bool>> ToExpression();
        bool IsSatisfiedBy(T obj);
    }

    public interface IParametrizedSpecification<TP, T>
    {
        Expression<Func<T, bool>> ToExpression(TP param);
        bool IsSatisfiedBy(T obj, TP param);
    }

    public interface INullableSpecification<T> : ISpecification<T>
    {
        bool IsNullable();
    }
#pragma warning restore 1591
}
