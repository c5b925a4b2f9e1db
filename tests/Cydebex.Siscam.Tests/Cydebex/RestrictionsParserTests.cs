/*
 * Checks the text of the criteria RestrictionsParser builds from search text: spaces join words
 * with and, ou separates alternatives, and a trailing one-letter o stays a search word.
 */
using NHibernate.Criterion;
using Xunit;

namespace Cydebex.Siscam.Tests.Cydebex
{
    public class RestrictionsParserTests
    {
        [Fact]
        public void Parse_EspacoEhE_OuSeparaAlternativas()
        {
            var criterio = new RestrictionsParser("Assunto", MatchMode.Anywhere).Parse("a b ou c");

            Assert.Equal("((Assunto ilike %a% and Assunto ilike %b%) or Assunto ilike %c%)",
                criterio.ToString());
        }

        [Fact]
        public void Parse_UltimaPalavraO_EntraNoCriterio()
        {
            var criterio = new RestrictionsParser("Assunto", MatchMode.Anywhere).Parse("projeto o");

            Assert.Equal("(Assunto ilike %projeto% and Assunto ilike %o%)", criterio.ToString());
        }
    }
}
