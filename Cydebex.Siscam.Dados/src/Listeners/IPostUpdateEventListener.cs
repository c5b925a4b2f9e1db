/*
 * Typed handler that receives NHibernate's PostUpdateEvent together with the entity as T.
 */
using NHibernate.Event;

namespace Cydebex.Siscam.Dados.Listeners {
	public interface IPostUpdateEventListener<T> {
		void OnPostUpdate(PostUpdateEvent @event, T entity);
	}
}
