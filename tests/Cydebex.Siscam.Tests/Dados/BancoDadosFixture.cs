/*
 * Database fixture shared by the tests that need MariaDB (xunit collection "BancoDados").
 *
 * Use: put [Collection(BancoDadosFixture.Colecao)] on the test class and take BancoDadosFixture in
 * its constructor. Members:
 *   Configuracao, SessionFactory  built as Program.TentarConexao does: Mapeamento.Construir(MySql),
 *                                 Configuracao with the database of env var SISCAM_TESTE_BANCO
 *                                 (default siscam_teste), user siscam / password siscam on
 *                                 127.0.0.1, AddNHibernateListener, BuildSessionFactory, then
 *                                 Migrate, which returns once the schema and its first rows exist.
 *   Container                     Autofac container with the data layer registered as Program
 *                                 registers it (sessions opened with ServiceLocatorInterceptor,
 *                                 repositories, UnidadeTrabalho, services, the data-layer listeners).
 *   NovoEscopo()                  a lifetime scope of Container: one ISession per scope, as the
 *                                 program has one per form.
 *   Administrador                 login and password of the administrator the first start creates.
 * The screens' tests use the program's own container (ProgramaFixture); this one, for the data layer
 * alone, has two small helpers of its own below (ServiceLocatorTeste, ContextoTeste).
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Autofac;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Extensions;
using Cydebex.Siscam.Dados.Listeners;
using Cydebex.Siscam.Dados.Migration;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Dados.Servicos.Eventos;
using NHibernate;
using NHibernate.Linq;
using Xunit;

namespace Cydebex.Siscam.Tests.Dados
{
    [CollectionDefinition(BancoDadosFixture.Colecao)]
    public class BancoDadosColecao : ICollectionFixture<BancoDadosFixture>
    {
    }

    public class BancoDadosFixture : IDisposable
    {
        public const string Colecao = "BancoDados";

        public static readonly string[] Administrador = { "admin", "admin" };

        public Configuracao Configuracao { get; }

        public ISessionFactory SessionFactory { get; }

        public IContainer Container { get; }

        public BancoDadosFixture()
        {
            var mapping = Mapeamento.Construir(TipoBancoDados.MySql, false, true);
            Configuracao = new Configuracao(TipoBancoDados.MySql)
            {
                Server = "127.0.0.1",
                DataBase = Environment.GetEnvironmentVariable("SISCAM_TESTE_BANCO") ?? "siscam_teste",
                User = "siscam",
                Password = "siscam",
            };
            Configuracao.AddMapping(mapping);
            Configuracao.AddNHibernateListener();
            SessionFactory = Configuracao.BuildSessionFactory();
            Configuracao.Migrate(typeof(Migration).Assembly);

            var builder = new ContainerBuilder();
            builder.Register(ctx =>
            {
                var session = SessionFactory.OpenSession(ctx.Resolve<ServiceLocatorInterceptor>());
                session.FlushMode = FlushMode.Commit;
                return session;
            }).InstancePerLifetimeScope();
            builder.Register(ctx => SessionFactory.OpenStatelessSession()).InstancePerLifetimeScope();
            builder.RegisterType<PermissaoService>().SingleInstance();
            builder.RegisterType<ServiceLocatorTeste>().As<IServiceLocator>();
            builder.RegisterType<ServiceLocatorInterceptor>();
            builder.RegisterType<ContextoTeste>().As<IDomainContextAccessor>().InstancePerLifetimeScope();
            builder.RegisterType<AuditoriaModelListener>().AsImplementedInterfaces();
            builder.RegisterType<SequenciaAutomaticaTramitacaoListener>().AsImplementedInterfaces();
            builder.RegisterType<NumeracaoAutomaticaCaixaListener>().AsImplementedInterfaces();
            builder.RegisterType<NumeracaoAutomaticaSessaoListener>().AsImplementedInterfaces();
            builder.RegisterGeneric(typeof(NHibernateRepositorio<>)).AsImplementedInterfaces();
            builder.RegisterType<DocumentoRepositorio<DocumentoModel>>().As<IRepositorio<DocumentoModel>>();
            builder.RegisterType<UnidadeTrabalho>();
            builder.RegisterType<DocumentoService>();
            builder.RegisterType<NumeracaoAutomaticaServiceEvento>();
            builder.RegisterType<ConfiguracaoService>();
            Container = builder.Build();
        }

        /// <summary>
        /// Saves a document type as the type editor (TiposDocumentos.CadastrarView) saves it: with its
        /// list module and the module's link, which the screens listing every type expect.
        /// </summary>
        public static void SalvarTipoDocumento(ISession session, TipoDocumentoModel tipo)
        {
            session.Save(tipo);
            var modulo = new ModuloModel { Nome = tipo.Descricoes, Tipo = TipoModulo.DocumentosLista, Filho = false, Ativo = true };
            session.Save(modulo);
            tipo.ModuloVinculo = new ModuloTipoDocumentoModel { TipoDocumento = tipo, Modulo = modulo };
            session.Save(tipo.ModuloVinculo);
            modulo.TipoDocumentoVinculo = tipo.ModuloVinculo;
        }

        public ILifetimeScope NovoEscopo()
        {
            return Container.BeginLifetimeScope();
        }

        public void Dispose()
        {
            Container.Dispose();
            SessionFactory.Dispose();
        }
    }

    /// <summary>
    /// Service locator over an Autofac scope, for the listeners and services that take one.
    /// </summary>
    public class ServiceLocatorTeste : IServiceLocator
    {
        private readonly ILifetimeScope _scope;

        public ServiceLocatorTeste(ILifetimeScope scope)
        {
            _scope = scope;
        }

        public void Bind<TC, TI>(ServiceLocatorReuse reuse = ServiceLocatorReuse.Transient) where TC : TI
        {
            var tmp = new ContainerBuilder();
            tmp.RegisterType<TC>().As<TI>();
            tmp.Update(_scope.ComponentRegistry);
        }

        public void Bind<T>(Func<IServiceLocator, T> func, ServiceLocatorReuse reuse = ServiceLocatorReuse.Transient)
        {
            var tmp = new ContainerBuilder();
            tmp.Register(ctx => func(ctx.Resolve<IServiceLocator>()));
            tmp.Update(_scope.ComponentRegistry);
        }

        public T Get<T>() => _scope.Resolve<T>();

        public object Get(Type type) => _scope.Resolve(type);

        public bool TryGet<T>(out T instance) => _scope.TryResolve(out instance);

        public T Get<T>(object key) => _scope.ResolveKeyed<T>(key);

        public bool TryGet<T>(object key, out T instance)
        {
            object o;
            var ok = _scope.TryResolveKeyed(key, typeof(T), out o);
            instance = ok ? (T)o : default(T);
            return ok;
        }

        public T Get<T>(string name) => _scope.ResolveNamed<T>(name);

        public bool TryGet<T>(string name, out T instance)
        {
            object o;
            var ok = _scope.TryResolveNamed(name, typeof(T), out o);
            instance = ok ? (T)o : default(T);
            return ok;
        }

        public IServiceLocator CreateScope() => new ServiceLocatorTeste(_scope.BeginLifetimeScope());

        public void Dispose() => _scope.Dispose();
    }

    /// <summary>
    /// The user, address and version the audit records: the administrator, as the program's
    /// context does before anyone logs in.
    /// </summary>
    public class ContextoTeste : IDomainContextAccessor
    {
        private readonly ISession _session;

        public ContextoTeste(ISession session)
        {
            _session = session;
        }

        public UsuarioModel GetUsuario()
        {
            return _session.GetSession(EntityMode.Poco).Query<UsuarioModel>()
                .SingleOrDefault(w => w.Login == BancoDadosFixture.Administrador[0]);
        }

        public string GetIp()
        {
            return Dns.GetHostEntry(string.Empty).AddressList.First(a => a.AddressFamily == AddressFamily.InterNetwork).ToString();
        }

        public Version GetVersion()
        {
            return typeof(Configuracao).Assembly.GetName().Version;
        }
    }
}
