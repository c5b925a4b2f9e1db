using System.Linq;
using Autofac;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Xunit;

namespace Cydebex.Siscam.Tests.Dados
{
    [Collection(BancoDadosFixture.Colecao)]
    public class PermissaoServiceTests
    {
        private readonly BancoDadosFixture _banco;

        public PermissaoServiceTests(BancoDadosFixture banco)
        {
            _banco = banco;
        }

        [Fact]
        public void Login_Administrador_TemTodasAsPermissoes_SenhaErradaRecusada()
        {
            using (var escopo = _banco.NovoEscopo())
            {
                var login = BancoDadosFixture.Administrador[0];
                var usuario = escopo.Resolve<IRepositorio<UsuarioModel>>().CarregarPeloLogin(login);
                Assert.False(usuario.Valido(login, "errada"));
                Assert.True(usuario.Valido(login, BancoDadosFixture.Administrador[1]));

                var permissao = new PermissaoService(escopo.Resolve<NHibernate.ISession>());
                permissao.Login(usuario);

                Assert.True(permissao.TemPermissao(TipoModulo.UsuariosLista));
                Assert.True(permissao.ObterPermissao(TipoModulo.Configuracoes).Excluir);
                Assert.Contains(escopo.Resolve<IRepositorio<AuditoriaModel>>().Consultar().Where(w => w.Descricao == "Login").ToList(),
                    w => w.Usuario.Id == usuario.Id);
            }
        }
    }
}
