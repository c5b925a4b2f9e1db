/*
 * Wraps an Autofac lifetime scope as an IServiceLocator. Get and TryGet pass straight to the
 * scope's Resolve, ResolveKeyed, ResolveNamed and TryResolve methods. Bind adds registrations
 * after the container is built by filling a throwaway ContainerBuilder and applying it to the
 * scope's component registry. The scope is the only state and every call shares it. CreateScope
 * wraps a nested scope in a new locator, and Dispose ends the scope this instance holds.
 */
using System;
using Autofac;
using Autofac.Builder;

// ReSharper disable once CheckNamespace
namespace Cydebex.Siscam.Desktop.Servicos
{
    /// <summary>
    /// Implementation of <seealso cref="IServiceLocator"/> backed by <tt>Autofac</tt>.
    /// </summary>
    public class AutofacServiceLocator : IServiceLocator
    {
        private readonly ILifetimeScope _scope;

        /// <summary>
        /// Constructor takes the Autofac container as a dependency.
        /// </summary>
        /// <param name="scope">Autofac container in use.</param>
        public AutofacServiceLocator(ILifetimeScope scope)
        {
            _scope = scope;
        }

        /// <summary>
        /// Release resources for this instance.
        /// </summary>
        public void Dispose()
        {
            // Disposing the root locator also disposes the container passed to the constructor and
            // every instance it owns; a locator from CreateScope ends only its own nested scope.
            _scope.Dispose();
        }

        /// <summary>
        /// Binds an interface to a specific implementation.  The interface type must
        /// be implemented by the destination type.
        /// </summary>
        /// <typeparam name="TC">Type to bind to.</typeparam>
        /// <typeparam name="TI">Type that TC must inherit from.</typeparam>
        /// <param name="reuse">Set the scope for this registration.  Defaults to Transient.</param>
        /// <remarks>Examples:
        /// <code>
        /// Container.Bind&lt;IFoo, Foo&gt;();
        /// Container.Bind&lt;IFoo, Foo&gt;(ServiceLocatorReuse.Transient);
        /// Container.Bind&lt;IFoo, Foo&gt;(ServiceLocatorReuse.Singleton);
        /// Container.Bind&lt;IFoo, Foo&gt;(ServiceLocatorReuse.Request);
        /// </code>
        /// </remarks>
        public void Bind<TC, TI>(ServiceLocatorReuse reuse = ServiceLocatorReuse.Transient)
            where TC : TI
        {
            // The temporary builder holds just this one registration, and Update merges it into
            // the live registry, so bindings can be added while the container is already in use.
            var tmp = new ContainerBuilder();

            IRegistrationBuilder<TC, ConcreteReflectionActivatorData, SingleRegistrationStyle> rb =
                tmp.RegisterType<TC>().As<TI>();

            // Transient has no case, which leaves Autofac's default in place: a new instance on
            // every resolution. Request maps to one instance per lifetime scope, so each
            // CreateScope child gets its own.
            switch (reuse)
            {
                case ServiceLocatorReuse.Singleton:
                    rb.SingleInstance();
                    break;
                case ServiceLocatorReuse.Scoped:
                    rb.InstancePerLifetimeScope();
                    break;
            }

            tmp.Update(_scope.ComponentRegistry);
        }

        /// <summary>
        /// Binds a custom function to build a type through this locator.
        /// </summary>
        /// <typeparam name="T">Type that this method instantiates.</typeparam>
        /// <param name="func">Custom function to instantiate an object.</param>
        /// <param name="reuse">Set the scope for this registration.  Defaults to Transient.</param>
        public void Bind<T>(Func<IServiceLocator, T> func,
                            ServiceLocatorReuse reuse = ServiceLocatorReuse.Transient)
        {
            var tmp = new ContainerBuilder();

            // The factory runs on each resolution and receives the IServiceLocator resolved from
            // the resolving context, so IServiceLocator itself must be registered or resolving T
            // fails.
            IRegistrationBuilder<T, SimpleActivatorData, SingleRegistrationStyle> rb = tmp.Register(ctx => func(ctx.Resolve<IServiceLocator>()));

            switch (reuse)
            {
                case ServiceLocatorReuse.Singleton:
                    rb.SingleInstance();
                    break;
                case ServiceLocatorReuse.Scoped:
                    rb.InstancePerLifetimeScope();
                    break;
            }

            tmp.Update(_scope.ComponentRegistry);
        }

        /// <summary>
        /// Get an instance of a bound type.
        /// </summary>
        /// <typeparam name="T">Type to grab.</typeparam>
        /// <returns>New or existing instance of bound type.</returns>
        public T Get<T>()
        {
            return _scope.Resolve<T>();
        }

        public object Get(Type type)
        {
            return _scope.Resolve(type);
        }

        public bool TryGet<T>(out T instance)
        {
            return _scope.TryResolve(out instance);
        }

        /// <summary>
        /// Get an instance of a bound type.
        /// </summary>
        /// <typeparam name="T">Type to grab.</typeparam>
        /// <param name="key">The bind key.</param>
        /// <returns>New or existing instance of bound type.</returns>
        public T Get<T>(object key)
        {
            return _scope.ResolveKeyed<T>(key);
        }

        public bool TryGet<T>(object key, out T instance)
        {
            object resolvedInstance;
            // The lookup is by Type, and the cast is made only on success; on failure instance
            // gets default(T), e.g. null for a class type.
            bool success = _scope.TryResolveKeyed(key, typeof(T), out resolvedInstance);

            instance = success ? (T)resolvedInstance : default(T);

            return success;
        }

        /// <summary>
        /// Get an instance of a bound type.
        /// </summary>
        /// <typeparam name="T">Type to grab.</typeparam>
        /// <param name="name">The bind name.</param>
        /// <returns>New or existing instance of bound type.</returns>
        public T Get<T>(string name)
        {
            // A string argument binds to this overload at compile time rather than to the
            // object-key one, so Get<T>("x") resolves a named registration, never a keyed one.
            return _scope.ResolveNamed<T>(name);
        }

        public bool TryGet<T>(string name, out T instance)
        {
            object resolvedInstance;
            bool success = _scope.TryResolveNamed(name, typeof(T), out resolvedInstance);
            instance = success ? (T)resolvedInstance : default(T);
            return success;
        }

        public IServiceLocator CreateScope()
        {
            // The child scope sees all of this scope's registrations. The caller owns the returned
            // locator and must dispose it to end the child scope and release what it created.
            return new AutofacServiceLocator(_scope.BeginLifetimeScope());
        }

    }
}
