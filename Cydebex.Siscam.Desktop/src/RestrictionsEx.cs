/*
 * The criteria the search screens build from what the user types: AdvancedLike reads the text as a
 * search expression (words, "e"/"ou"/"-", quoted phrases, plural and number variants) matched
 * anywhere and without accents where the database allows; Contains does the same with the database's
 * contains match; Eq and Between are NHibernate's own.
 */
using NHibernate.Criterion;

namespace Cydebex.Siscam.Desktop
{
    public static class RestrictionsEx
    {
        public static ICriterion AdvancedLike(string propriedade, string texto)
        {
            return new LikeExRestrictionsParser(propriedade).Parse(texto);
        }

        public static ICriterion Contains(string propriedade, string texto)
        {
            return new ContainsRestrictionsParser(propriedade).Parse(texto);
        }

        public static SimpleExpression Eq(string propriedade, object valor)
        {
            return Restrictions.Eq(propriedade, valor);
        }

        public static AbstractCriterion Between(string propriedade, object inicio, object fim)
        {
            return Restrictions.Between(propriedade, inicio, fim);
        }
    }
}
