/*
 * Runs search text parsed by LikeExRestrictionsParser as an NHibernate criterion on Descricao,
 * together with a filter to menu-type TipoModel rows, against the test database.
 */
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Tests.Dados;
using Xunit;

namespace Cydebex.Siscam.Tests.Cydebex
{
    [Collection(BancoDadosFixture.Colecao)]
    public class RestrictionsParserExTests
    {
        private readonly BancoDadosFixture _banco;

        public RestrictionsParserExTests(BancoDadosFixture banco)
        {
            _banco = banco;
        }

        [Fact]
        public void Parse_TextoDePesquisa_FiltraNoBanco()
        {
            using (var session = _banco.SessionFactory.OpenSession())
            {
                var menus = session.CreateCriteria<TipoModel>()
                    .Add(NHibernate.Criterion.Restrictions.Eq("Tipo", Tipo.Menu))
                    .Add(new LikeExRestrictionsParser("Descricao").Parse("sessao ou (aut -doc)"))
                    .List<TipoModel>()
                    .Select(s => s.Descricao)
                    .OrderBy(o => o);

                // The descriptions are sorted at the end of the query, so the expected pair
                // doesn't depend on the database's row order.
                Assert.Equal(new[] { "Autores", "Sessões" }, menus);
            }
        }
    }
}
