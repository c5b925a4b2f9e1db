/*
 * Interceptor with no behavior of its own that carries a service locator on each session, where
 * NHibernateListener reads it back.
 */
using NHibernate;

namespace Cydebex.Siscam.Dados.Listeners {
    public class ServiceLocatorInterceptor : EmptyInterceptor {
        public IServiceLocator ServiceLocator { get; }

        public ServiceLocatorInterceptor(IServiceLocator serviceLocator) {
            ServiceLocator = serviceLocator;
        }
    }
}
