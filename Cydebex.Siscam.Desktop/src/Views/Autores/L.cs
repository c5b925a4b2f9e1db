/*
 * L<T> gives the name of a property of T from a lambda (x => x.Nome gives "Nome"), so that the
 * criteria of the author lists name their properties without strings.
 */
namespace Cydebex.Siscam.Desktop.Views.Autores
{
    using System;
    using System.Linq.Expressions;
    using NHibernate.Impl;

    public static class L<T>
    {
        public static string Property(Expression<Func<T, object>> propriedade)
        {
            return ExpressionProcessor.FindMemberExpression(propriedade.Body);
        }
    }
}
