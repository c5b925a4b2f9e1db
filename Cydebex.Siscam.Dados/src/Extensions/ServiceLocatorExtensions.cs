/*
 * Resolves every registered implementation of a type known only at runtime by asking the locator
 * for IEnumerable of that type.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Cydebex.Siscam.Dados.Extensions {
    public static class ServiceLocatorExtensions
    {
        public static IEnumerable GetServices(this IServiceLocator serviceLocator, Type serviceType)
        {
            return (IEnumerable)serviceLocator.Get(typeof(IEnumerable<>).MakeGenericType(serviceType));
        }
    }
}
