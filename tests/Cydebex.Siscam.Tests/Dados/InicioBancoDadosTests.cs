/*
 * Checks that the fixture's start-up migration left the administrator, the ClienteNome setting and
 * the main menu entries, and that running Migrate a second time adds no history row and no module.
 */
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Migration;
using Cydebex.Siscam.Dados.Models;
using NHibernate.Linq;
using Xunit;

namespace Cydebex.Siscam.Tests.Dados
{
    [Collection(BancoDadosFixture.Colecao)]
    public class InicioBancoDadosTests
    {
        private readonly BancoDadosFixture _banco;

        public InicioBancoDadosTests(BancoDadosFixture banco)
        {
            _banco = banco;
        }

        [Fact]
        public void Inicio_CriaEsquemaEPrimeirasLinhas_SegundoInicioNaoMuda()
        {
            using (var session = _banco.SessionFactory.OpenSession())
            {
                Assert.True(session.Query<UsuarioModel>().Single(w => w.Login == BancoDadosFixture.Administrador[0]).Administrador);
                Assert.Single(session.Query<ConfiguracaoModel>().Where(w => w.Chave == "ClienteNome"));
                // The administrator's main menu, read as PrincipalView reads it.
                var menu = session.Query<ModuloModel>().Where(w => !w.Filho).ToList().Where(w => w.MenuVinculo != null).ToList();
                Assert.Contains(menu, w => w.Tipo == TipoModulo.Configuracoes && w.MenuVinculo.Menu.Descricao == "Sistema");
                Assert.Contains(menu, w => w.Tipo == TipoModulo.DocumentosLista && w.EhDocumento() && w.Descricao() == "Documentos");

                // Rows in the migration history table, read before the second run.
                var historico = session.CreateSQLQuery("select count(*) from __nhmigrationshistory").UniqueResult<long>();
                var modulos = session.Query<ModuloModel>().Count();
                var dialeto = NHibernate.Dialect.Dialect.GetDialect(_banco.Configuracao.Properties);
                // Every migration the provider finds for this database's dialect is recorded.
                Assert.Equal(new MigrationProvider(typeof(Migration).Assembly).GetMigrations(dialeto).Count(), historico);

                // A second run over the same database: both counts read before must stay as they
                // are.
                _banco.Configuracao.Migrate(typeof(Migration).Assembly);

                Assert.Equal(historico, session.CreateSQLQuery("select count(*) from __nhmigrationshistory").UniqueResult<long>());
                Assert.Equal(modulos, session.Query<ModuloModel>().Count());
            }
        }
    }
}
