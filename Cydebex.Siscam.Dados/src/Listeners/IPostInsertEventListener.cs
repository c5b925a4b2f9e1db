/*
 * Typed handler that receives NHibernate's PostInsertEvent together with the entity as T.
 */
using NHibernate.Event;

namespace Cydebex.Siscam.Dados.Listeners {
	public interface IPostInsertEventListener<T> {
		void OnPostInsert(PostInsertEvent @event, T entity);
	}
}
