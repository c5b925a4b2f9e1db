/*
 * Before a routing without a sequence is inserted, gives it the highest Sequencia among its
 * document's routings plus one. The first routing of a document gets 1.
 */
using NHibernate;
using NHibernate.Event;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Extensions;
using Cydebex.Siscam.Dados.Models;
using System.Linq;

namespace Cydebex.Siscam.Dados.Listeners {
    public class SequenciaAutomaticaTramitacaoListener : IPreInsertEventListener<TramitacaoModel> {
        public bool OnPreInsert(PreInsertEvent e, TramitacaoModel entity) {
            if (entity.Sequencia > 0) {
                return false;
            }

            var session = e.Session.GetSession(EntityMode.Poco);

            var ultimaSequencia = session.Query<TramitacaoModel>()
                .Where(w => w.Documento == entity.Documento)
                .Max(m => (int?)m.Sequencia).GetValueOrDefault();

            entity.Sequencia = ultimaSequencia + 1;
            // The value is copied into e.State because NHibernate persists the state array, not
            // the entity's field.
            e.Persister.Set(e.State, "Sequencia", entity.Sequencia);

            return false;
        }
    }
}
