/*
 * Builds each term variant as an InsensitiveLikeExpressionEx on Field, matched anywhere as set by the base
 * constructor.
 */
using NHibernate.Criterion;

namespace Cydebex
{
    public class ContainsRestrictionsParser : RestrictionsParserEx
    {
        public ContainsRestrictionsParser(string field)
            : base(field)
        { }
        protected override ICriterion Expression(string text)
        {
            return new InsensitiveLikeExpressionEx(Field, text, MatchMode);
        }
    }
}
