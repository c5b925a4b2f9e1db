/*
 * Builds each term variant as a ContainsExpression on Field, matched anywhere as set by the base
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
            return new ContainsExpression(Field, text, MatchMode);
        }
    }
}
