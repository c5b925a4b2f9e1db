/*
 * A condition on objects given as an expression tree. The plain Specification accepts every
 * object and is the neutral start of a chain of And; subclasses override ToExpression, and
 * IsSatisfiedBy checks one object with the compiled expression.
 */
using System;
using System.Linq.Expressions;

namespace Cydebex.Specifications
{
    public class Specification<T> : ISpecification<T>
    {
        private readonly Expression<Func<T, bool>> _expression;

        public Specification()
            : this(f => true)
        {
        }

        public Specification(Expression<Func<T, bool>> expression)
        {
            _expression = expression;
        }

        public virtual Expression<Func<T, bool>> ToExpression()
        {
            return _expression;
        }

        public virtual bool IsSatisfiedBy(T obj)
        {
            return ToExpression().Compile()(obj);
        }
    }

    public static class SpecificationExtensions
    {
        /// <summary>
        /// Both conditions must hold; each expression is read when And is called.
        /// </summary>
        public static ISpecification<T> And<T>(this ISpecification<T> primeira, ISpecification<T> segunda)
        {
            return new Specification<T>(primeira.ToExpression().And(segunda.ToExpression()));
        }
    }
}
