/*
 * Logs users into PermissaoService against the test database: the administrator made at start has
 * every right and a wrong password is refused, while a clerk with one right on a document type's
 * list module sees that module but gets no inclusion at module level.
 */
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
                // The administrator row the first start created.
                var usuario = escopo.Resolve<IRepositorio<UsuarioModel>>().CarregarPeloLogin(login);
                Assert.False(usuario.Valido(login, "errada"));
                Assert.True(usuario.Valido(login, BancoDadosFixture.Administrador[1]));

                // A PermissaoService of its own over this scope's session, not the container's
                // single instance.
                var permissao = new PermissaoService(escopo.Resolve<NHibernate.ISession>());
                permissao.Login(usuario);

                Assert.True(permissao.TemPermissao(TipoModulo.UsuariosLista));
                Assert.True(permissao.ObterPermissao(TipoModulo.Configuracoes).Excluir);
                // The login was audited for this user.
                Assert.Contains(escopo.Resolve<IRepositorio<AuditoriaModel>>().Consultar().Where(w => w.Descricao == "Login").ToList(),
                    w => w.Usuario.Id == usuario.Id);
            }
        }

        /// <summary>
        /// A user whose only right is on a document type's list module, filed under the type's id:
        /// the module is listed, and the module-level question gives no right instead of throwing.
        /// </summary>
        [Fact]
        public void Login_SoComOModuloDeUmTipoDeDocumento_SemPermissaoNoModulo()
        {
            // The random suffix makes the login and the type description new in each run.
            var sufixo = System.Guid.NewGuid().ToString("N").Substring(0, 8);
            var login = "escrevente" + sufixo;
            using (var escopo = _banco.NovoEscopo())
            using (var uow = escopo.Resolve<UnidadeTrabalho>())
            {
                var session = escopo.Resolve<NHibernate.ISession>();
                var anual = new TipoNumeracaoModel { TipoNumeracao = TipoNumeracao.Anual, Descricao = "Anual", Descricoes = "Anuais" };
                session.Save(anual);
                var tipo = new TipoDocumentoModel { Descricao = "Ofício " + sufixo, Descricoes = "Ofícios", TipoNumeracao = anual, TipoNumeracaoProcesso = anual, TipoNumeracaoProtocolo = anual };
                // Saving the type this way also creates its list module, which the permission
                // below is given on.
                BancoDadosFixture.SalvarTipoDocumento(session, tipo);
                Documentos.Apoio.NovoEscriturario(session, login, new PermissaoModel { Modulo = tipo.ModuloVinculo.Modulo, PermiteInclusao = true });
                uow.Salvar();
            }

            // A fresh scope and session read what the first scope saved.
            using (var escopo = _banco.NovoEscopo())
            {
                var permissao = new PermissaoService(escopo.Resolve<NHibernate.ISession>());
                permissao.Login(escopo.Resolve<IRepositorio<UsuarioModel>>().CarregarPeloLogin(login));

                Assert.True(permissao.TemPermissao(TipoModulo.DocumentosLista));
                // The permission row allows inclusion, yet the question by module type answers
                // false.
                Assert.False(permissao.TemPermissaoInclusao(TipoModulo.DocumentosLista));
            }
        }
    }
}
