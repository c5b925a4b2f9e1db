/*
 * Typed handler for NHibernate's PreInsertEvent and entity T; unlike the post-event handlers, it
 * returns a bool.
 */
using NHibernate.Event;

namespace Cydebex.Siscam.Dados.Listeners {
	public interface IPreInsertEventListener<T> {
		bool OnPreInsert(PreInsertEvent @event, T entity);
	}
}
