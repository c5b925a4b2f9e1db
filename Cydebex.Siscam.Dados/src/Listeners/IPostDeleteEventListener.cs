/*
 * Typed handler that receives NHibernate's PostDeleteEvent together with the entity as T.
 */
using NHibernate.Event;

namespace Cydebex.Siscam.Dados.Listeners {
	public interface IPostDeleteEventListener<T> {
		void OnPostDelete(PostDeleteEvent @event, T entity);
	}
}
