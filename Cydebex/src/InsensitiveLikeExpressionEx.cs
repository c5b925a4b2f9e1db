/*
 * A like criterion that renders its own SQL. On PostgreSQL it compares unaccent of the column with
 * unaccent of the parameter using ilike, ignoring accents and case; on other dialects it emits a
 * plain like. The parameter holds the value already wrapped for the match mode.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Dialect;

namespace Cydebex
{
    using SqlString = NHibernate.SqlCommand.SqlString;
    using SqlStringBuilder = NHibernate.SqlCommand.SqlStringBuilder;

    internal class InsensitiveLikeExpressionEx : LikeExpression
    {
        private readonly string _propertyName;
        private readonly NHibernate.Engine.TypedValue _typedValue;

        public InsensitiveLikeExpressionEx(string propertyName, string value, MatchMode matchMode)
            : base(propertyName, value, matchMode)
        {
            _propertyName = propertyName;
            // ToMatchString adds the wildcards; for example, Anywhere turns 'casa' into '%casa%'.
            _typedValue = new NHibernate.Engine.TypedValue(NHibernateUtil.String, matchMode.ToMatchString(value), EntityMode.Poco);
        }

        public override SqlString ToSqlString(ICriteria criteria, ICriteriaQuery criteriaQuery, IDictionary<string, IFilter> enabledFilters)
        {
            var sb = new SqlStringBuilder();
            var columnNames = CriterionUtil.GetColumnNames(_propertyName, null, criteriaQuery, criteria, enabledFilters);

            // Only one column can be wrapped in a single comparison, so properties that map to
            // several columns are rejected.
            if (columnNames.Length != 1)
            {
                throw new HibernateException("insensitive like may only be used with single-column properties");
            }

            if (criteriaQuery.Factory.Dialect is PostgreSQLDialect)
            {
                // This branch needs the PostgreSQL unaccent function to be available in the
                // database.
                sb.Add("unaccent(");
                sb.Add(columnNames[0]);
                sb.Add(")");
                sb.Add(" ilike ");
                sb.Add("unaccent(");
                sb.Add(criteriaQuery.NewQueryParameter(_typedValue).Single());
                sb.Add(")");
            }

            else
            {
                sb.Add(columnNames[0])
                    .Add(" like ")
                    .Add(criteriaQuery.NewQueryParameter(_typedValue).Single());
            }

            return sb.ToSqlString();
        }
    }
}
