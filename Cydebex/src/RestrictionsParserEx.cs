/*
 * Widens each search term into an Or of variants: digit strings also match their grouped form,
 * dotted numbers match without dots, and Portuguese plural endings match their singular or plural
 * forms. Each variant is built by Expression, which subclasses supply.
 */
using System.Text.RegularExpressions;
using NHibernate.Criterion;

namespace Cydebex
{
    public abstract class RestrictionsParserEx : RestrictionsParser
    {
        protected abstract ICriterion Expression(string expressao);

        protected RestrictionsParserEx(string field)
            : base(field, MatchMode.Anywhere)
        {}
        protected override ICriterion Criterion(string expressao)
        {
            var disjunction = Restrictions.Disjunction();

            if (Regex.IsMatch(expressao, @"^\d+$"))
            {
                long number;
                // The form with the current culture's group separators is added only when it
                // differs from the plain digits, which the last step adds.
                if (long.TryParse(expressao, out number) && number.ToString("#,##0") != number.ToString())
                    disjunction.Add(Expression(number.ToString("#,##0")));
            }
            else if (Regex.IsMatch(expressao, @"^\d+(\.\d+)*$"))
            {
                // Example '1.500': the dots are removed, and '1500' goes through this method
                // again.
                disjunction.Add(Criterion(expressao.Replace(".", string.Empty)));
            }

            // Example: 'leao' adds 'leoes', 'leaes' and 'leaos', while 'leoes' adds 'leao' and,
            // through the last step, 'leoe'.
            if (expressao.EndsWith("ao"))
            {
                disjunction.Add(Expression(Regex.Replace(expressao, "ao$", "oes")));
                disjunction.Add(Expression(Regex.Replace(expressao, "ao$", "aes")));
                disjunction.Add(Expression(expressao + "s"));
            }
            else if (expressao.EndsWith("aes"))
            {
                disjunction.Add(Expression(Regex.Replace(expressao, "aes$", "ao")));
            }
            else if (expressao.EndsWith("oes"))
            {
                disjunction.Add(Expression(Regex.Replace(expressao, "oes$", "ao")));
            }
            // A vowel followed by a final s has the s dropped when the term has at least three
            // characters, so 'casas' searches 'casa', which with MatchMode.Anywhere still finds
            // the plural.
            disjunction.Add(Regex.IsMatch(expressao, @"[aeiou]s$")
                                    ? Expression(expressao.Length < 3
                                                    ? expressao
                                                    : expressao.Substring(0, expressao.Length - 1))
                                    : Expression(expressao));
            return disjunction;
        }
    }
}
