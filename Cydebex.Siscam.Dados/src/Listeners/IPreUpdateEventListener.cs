/*
 * Typed handler for NHibernate's PreUpdateEvent and entity T; unlike the post-event handlers, it
 * returns a bool.
 */
using NHibernate.Event;

namespace Cydebex.Siscam.Dados.Listeners {
	public interface IPreUpdateEventListener<T> {
        bool OnPreUpdate(PreUpdateEvent @event, T entity);
	}
}
