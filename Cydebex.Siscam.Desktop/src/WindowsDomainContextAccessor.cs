/*
 * Supplies the desktop's domain context: the current user comes from the service locator and is
 * reloaded through the database session, or else a fixed default login is queried; the address and
 * version come from DNS and assembly metadata.
 */
namespace Cydebex.Siscam.Desktop {

    using NHibernate;
    using NHibernate.Linq;
    using Cydebex.Siscam.Dados;
    using Cydebex.Siscam.Dados.Models;
    using System;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Reflection;

    public class WindowsDomainContextAccessor : IDomainContextAccessor {

        private readonly ISession _session;
        private readonly IServiceLocator _serviceLocator;
        private Assembly _assembly;

        public WindowsDomainContextAccessor(ISession session, IServiceLocator serviceLocator) {
            _session = session;
            _serviceLocator = serviceLocator;
            // Falls back to the executing assembly when there is no entry assembly, so GetVersion
            // never reads a null assembly.
            _assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
        }

        public UsuarioModel GetUsuario() {

            var session = _session.GetSession(EntityMode.Poco);
            if(_serviceLocator.TryGet<UsuarioModel>(out var usuario))
                return session.Get(usuario);

            // Returns null when no row matches, and throws if more than one does.
            return session
                .Query<UsuarioModel>()
                .SingleOrDefault(w => w.Login == "cydebex");
        }

        public string GetIp() {

            return Dns.GetHostEntry(string.Empty)
                .AddressList
                .Where(a => a.AddressFamily == AddressFamily.InterNetwork)
                .First()
                .ToString();
        }

        public Version GetVersion() {
            return _assembly.GetName().Version;
        }
    }
}
