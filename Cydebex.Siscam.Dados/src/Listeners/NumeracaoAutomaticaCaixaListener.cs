/*
 * Numbers a box (CaixaModel) that has no number yet, before it is inserted or updated. The number
 * is one more than the highest number in its year, counted within its Tipo when one is set. Boxes
 * with a number above zero keep it.
 */
using System.Linq;
using NHibernate;
using NHibernate.Event;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Extensions;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Listeners
{
    public class NumeracaoAutomaticaCaixaListener : IPreInsertEventListener<CaixaModel>, IPreUpdateEventListener<CaixaModel>
    {
        public bool OnPreInsert(PreInsertEvent @event, CaixaModel entity)
        {
            if (entity.Numero > 0) 
                return false;

            var session = @event.Session.GetSession(EntityMode.Poco);
            OnPreEvent(session, entity);
            // The number also goes into the state array, because NHibernate writes that array.
            @event.Persister.Set(@event.State, "Numero", entity.Numero);
            return false;
        }

        public bool OnPreUpdate(PreUpdateEvent @event, CaixaModel entity)
        {
            if (entity.Numero > 0) 
                return false;

            var session = @event.Session.GetSession(EntityMode.Poco);
            OnPreEvent(session, entity);
            @event.Persister.Set(@event.State, "Numero", entity.Numero);
            return false;
        }

        private void OnPreEvent(ISession session, CaixaModel entity)
        {
            var query = session.Query<CaixaModel>().Where(w => w.Ano == entity.Ano);
            if (entity.Tipo != null)
                query = query.Where(w => w.Tipo == entity.Tipo);

            // With no matching boxes, Max yields null and the first number is 1; if the year
            // already holds 4 and 9, the box gets 10.
            var max = query.Max(m => (int?)m.Numero);
            entity.Numero = max.GetValueOrDefault() + 1;
        }
    }
}
