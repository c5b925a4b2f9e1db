/*
 * Typed handler for NHibernate's PreDeleteEvent and entity T; unlike the post-event handlers, it
 * returns a bool.
 */
using NHibernate.Event;

namespace Cydebex.Siscam.Dados.Listeners {
	public interface IPreDeleteEventListener<T> {
        bool OnPreDelete(PreDeleteEvent @event, T entity);
	}
}
