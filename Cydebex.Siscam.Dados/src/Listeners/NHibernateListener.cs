/*
 * Receives NHibernate's untyped insert, update and delete events and hands each one on to typed
 * listeners resolved from the service locator on the session's interceptor. For each event it
 * builds the generic listener interface for the entity's class, every base class and every
 * implemented interface. It then resolves all registered implementations of each and calls the
 * matching method by reflection. Pre-event results are combined with OR, so a single listener
 * returning true vetoes the operation. Post-event calls return nothing.
 */
using NHibernate;
using NHibernate.Engine;
using NHibernate.Event;
using Cydebex.Siscam.Dados.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Cydebex.Siscam.Dados.Listeners {
    public class NHibernateListener : IPreInsertEventListener, IPostInsertEventListener, IPreUpdateEventListener, IPostUpdateEventListener, IPreDeleteEventListener, IPostDeleteEventListener {
        private bool OnPreEvent(Type listenerType, AbstractEvent e, object entity, string methodName) {
            var serviceLocator = GetServiceLocator(e);
            var retorno = false;
            foreach (var listenerGenericType in GetListeners(listenerType, entity)) {
                var methodInfo = listenerGenericType.GetMethod(methodName);
                foreach (var evento in serviceLocator.GetServices(listenerGenericType)) {
                    // The non-short-circuit OR means every listener still runs after one has
                    // returned true. A missing MethodInfo counts as false.
                    retorno |= (bool) (methodInfo?.Invoke(evento, new[] {e, entity}) ?? false);
                }
            }

            return retorno;
        }

        private IEnumerable<Type> GetListeners(Type listenerType, object entity) {
            // NHibernateUtil.GetClass gives the real entity class behind a proxy, so listeners
            // registered for a model type also match lazily loaded instances.
            var entityType = NHibernateUtil.GetClass(entity);
            return GetBaseTypes(entityType).Select(s => listenerType.MakeGenericType(s));
        }

        private void OnPostEvent(Type listenerType, AbstractEvent e, object entity, string methodName) {
            var serviceLocator = GetServiceLocator(e);
            foreach (var listenerGenericType in GetListeners(listenerType, entity)) {
                var methodInfo = listenerGenericType.GetMethod(methodName);
                foreach (var evento in serviceLocator.GetServices(listenerGenericType)) {
                    methodInfo?.Invoke(evento, new[] {e, entity});
                }
            }
        }

        public bool OnPreInsert(PreInsertEvent e) {
            return OnPreEvent(typeof(IPreInsertEventListener<>), e, e.Entity, "OnPreInsert");
        }

        public void OnPostInsert(PostInsertEvent e) {
            OnPostEvent(typeof(IPostInsertEventListener<>), e, e.Entity, "OnPostInsert");
        }

        public bool OnPreUpdate(PreUpdateEvent e) {
            return OnPreEvent(typeof(IPreUpdateEventListener<>), e, e.Entity, "OnPreUpdate");
        }

        public void OnPostUpdate(PostUpdateEvent e) {
            OnPostEvent(typeof(IPostUpdateEventListener<>), e, e.Entity, "OnPostUpdate");
        }

        public bool OnPreDelete(PreDeleteEvent e) {
            return OnPreEvent(typeof(IPreDeleteEventListener<>), e, e.Entity, "OnPreDelete");
        }

        public void OnPostDelete(PostDeleteEvent e) {
            OnPostEvent(typeof(IPostDeleteEventListener<>), e, e.Entity, "OnPostDelete");
        }

        public static IServiceLocator GetServiceLocator(AbstractEvent e) {
            // Sessions must be opened with a ServiceLocatorInterceptor. Any other interceptor
            // makes this cast throw InvalidCastException.
            return ((ServiceLocatorInterceptor) e.Session.Interceptor).ServiceLocator;
        }

        /// <summary>
        /// Retorna um iterator para os tipos das classes bases e interfaces da classe especificada.
        /// </summary>
        /// <param name="type"> The type. </param>
        private IEnumerable<Type> GetBaseTypes(Type type) {
            // The type itself comes first, then its base classes up to but not including object,
            // then its interfaces. A model implementing ISincronizavel therefore reaches its own
            // listeners before the ISincronizavel ones.
            var baseType = type;
            yield return baseType;

            baseType = baseType.BaseType;
            while (baseType != null && baseType != typeof(object)) {
                yield return baseType;
                baseType = baseType.BaseType;
            }

            foreach (var i in type.GetInterfaces()) {
                yield return i;
            }
        }
    }
}
