/*
 * Builds each term variant as an InsensitiveLikeExpressionEx on Field, matched anywhere as set by
 * the base constructor.
 */
using NHibernate.Criterion;

namespace Cydebex
{
    public class LikeExRestrictionsParser : RestrictionsParserEx
    {
        public LikeExRestrictionsParser(string field)
            : base(field)
        { }
        protected override ICriterion Expression(string expressao)
        {
            return new InsensitiveLikeExpressionEx(Field, expressao, MatchMode);
        }
    }
}
