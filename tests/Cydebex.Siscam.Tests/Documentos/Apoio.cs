/*
 * Shared steps of the document and routing screen tests: the administrator logged in on a test
 * scope as the program does after LoginView and PrincipalView (the user bound into the scope and
 * handed to PermissaoService.Login, dates in pt-BR); a document type saved as the type editor saves it (yearly
 * numbering, its list module and the module's link); a session of its own and its documents' list
 * as the sessions' list opens it; a clerk in a group of his own; and a suffix
 * that keeps each test's names apart in the shared database.
 */
using System;
using System.Globalization;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Views.Documentos;
using Cydebex.Siscam.Tests.Dados;

namespace Cydebex.Siscam.Tests.Documentos
{
    public static class Apoio
    {
        public static UsuarioModel Entrar(IServiceLocator sl)
        {
            // Dates in pt-BR, as the program reads and writes them.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.GetCultureInfo("pt-BR");
            // The coat of arms the reports print, bound as Main binds it.
            sl.Bind(locator => new Brasao(locator.Get<Configuracao2>().Brasao, locator.Get<ArquivoModelService>()), ServiceLocatorReuse.Scoped);
            var usuario = sl.Get<IRepositorio<UsuarioModel>>().CarregarPeloLogin(BancoDadosFixture.Administrador[0]);
            sl.Bind(l => usuario, ServiceLocatorReuse.Singleton);
            sl.Get<PermissaoService>().Login(usuario);
            return usuario;
        }

        public static string Sufixo()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// The document list of a type, as its menu entry opens it.
        /// </summary>
        public static Formulario<ListarView> AbrirLista(IServiceLocator sl, TipoDocumentoModel tipo)
        {
            var formulario = new Formulario<ListarView>(sl, TipoModulo.DocumentosLista) { Text = tipo.Descricoes };
            formulario.Controle.Carregar(formulario.Controle.Session.Get<TipoDocumentoModel>(tipo.Id));
            return formulario;
        }

        /// <summary>
        /// The documents of a type in a session, as the sessions' list opens them.
        /// </summary>
        public static Formulario<ListarView> AbrirListaDaSessao(IServiceLocator sl, SessaoModel sessao, TipoDocumentoModel tipo)
        {
            var formulario = new Formulario<ListarView>(sl, TipoModulo.DocumentosLista) { Text = tipo.Descricoes };
            var session = formulario.Controle.Session;
            formulario.Controle.Carregar(session.Get<SessaoModel>(sessao.Id), session.Get<TipoDocumentoModel>(tipo.Id));
            return formulario;
        }

        /// <summary>
        /// Session 1 of this year, on 3 January at 9:00, of a session type of its own.
        /// </summary>
        public static SessaoModel NovaSessao(IServiceLocator sl, string sufixo)
        {
            var tipoSessao = new TipoModel { Tipo = Tipo.TipoSessao, Descricao = "Ordinária " + sufixo, Descricoes = "Ordinárias " + sufixo, Ativo = true };
            sl.Get<IRepositorio<TipoModel>>().Salvar(tipoSessao);
            var sessao = new SessaoModel { Classe = ClasseSessao.Sessao, Tipo = tipoSessao, Numero = 1, Ano = DateTime.Today.Year, Data = new DateTime(DateTime.Today.Year, 1, 3), Hora = new DateTime(1753, 1, 1, 9, 0, 0) };
            sessao.Descrever();
            sl.Get<IRepositorio<SessaoModel>>().Salvar(sessao);
            return sessao;
        }

        /// <summary>
        /// A user of login without the administrator flag, in a new group that holds the given
        /// rights; the group is given back.
        /// </summary>
        public static GrupoModel NovoEscriturario(NHibernate.ISession session, string login, params PermissaoModel[] permissoes)
        {
            var grupo = new GrupoModel { Nome = "Escriturários " + login };
            var usuario = new UsuarioModel { Nome = "Escriturário " + login, Login = login, Senha = "x", Ativo = true };
            session.Save(grupo);
            session.Save(usuario);
            session.Save(new GrupoUsuarioModel { Usuario = usuario, Grupo = grupo });
            foreach (var permissao in permissoes)
            {
                permissao.Entidade = grupo;
                session.Save(permissao);
            }
            return grupo;
        }

        public static TipoDocumentoModel NovoTipoDocumento(IServiceLocator sl, string descricao)
        {
            var anual = new TipoNumeracaoModel { TipoNumeracao = TipoNumeracao.Anual, Descricao = "Anual", Descricoes = "Anuais" };
            sl.Get<IRepositorio<TipoNumeracaoModel>>().Salvar(anual);
            var tipo = new TipoDocumentoModel { Descricao = descricao, Descricoes = descricao + "s", TipoNumeracao = anual, TipoNumeracaoProcesso = anual, TipoNumeracaoProtocolo = anual };
            BancoDadosFixture.SalvarTipoDocumento(sl.Get<NHibernate.ISession>(), tipo);
            return tipo;
        }
    }
}
