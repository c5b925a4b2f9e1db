/*
 * Gives a session the next free number before it is inserted or updated, but only when it has
 * none. The number is the highest Numero among sessions with the same Ano and Tipo, plus one. It
 * is written both to the entity and to the state array that NHibernate persists.
 */
using NHibernate;
using NHibernate.Event;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Extensions;
using Cydebex.Siscam.Dados.Models;
using System.Linq;

namespace Cydebex.Siscam.Dados.Listeners {
    public class NumeracaoAutomaticaSessaoListener : IPreInsertEventListener<SessaoModel>, IPreUpdateEventListener<SessaoModel> {
        public bool OnPreInsert(PreInsertEvent e, SessaoModel entity) {
            // A positive Numero is kept as given, so an already numbered session is never
            // renumbered. Returning false lets the insert go ahead.
            if (entity.Numero > 0) {
                return false;
            }

            var session = e.Session.GetSession(EntityMode.Poco);
            OnPreEvent(session, entity);

            // NHibernate writes the row from e.State, not from the entity, so the new number must
            // also be copied here or it would not be saved.
            e.Persister.Set(e.State, "Numero", entity.Numero);
            return false;
        }

        public bool OnPreUpdate(PreUpdateEvent e, SessaoModel entity) {
            if (entity.Numero > 0) {
                return false;
            }

            var session = e.Session.GetSession(EntityMode.Poco);
            OnPreEvent(session, entity);

            e.Persister.Set(e.State, "Numero", entity.Numero);
            return false;
        }

        private void OnPreEvent(ISession session, SessaoModel entity) {
            // With no matching sessions, Max yields null and GetValueOrDefault gives 0, so the
            // first session gets 1. If numbers 1 to 4 exist, the next is 5.
            var ultimoNumeroOficio = session.Query<SessaoModel>()
                .Where(w => w.Ano == entity.Ano)
                .Where(w => w.Tipo == entity.Tipo)
                .Max(m => (int?)m.Numero).GetValueOrDefault();

            entity.Numero = ultimoNumeroOficio + 1;
        }
    }
}
