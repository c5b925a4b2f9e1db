/*
 * Before an internal protocol without a number is inserted, gives it one more than the highest
 * number with the same year and Tipo, or 1 when there is none. A number above zero is kept. The
 * value is set both on the entity and in the state array that NHibernate writes.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NHibernate;
using NHibernate.Event;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Extensions;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Listeners
{
    public class NumeracaoAutomaticaProtocoloInternoListener : IPreInsertEventListener<ProtocoloInternoModel>
    {
        public bool OnPreInsert(PreInsertEvent @event, ProtocoloInternoModel entity)
        {
            if (entity.Numero > 0)
                return false;

            var max = @event.Session.GetSession(EntityMode.Poco).Query<ProtocoloInternoModel>()
                .Where(w => w.Ano == entity.Ano && w.Tipo == entity.Tipo)
                .Max(m => (int?)m.Numero).GetValueOrDefault();

            entity.Numero = max + 1;
            @event.Persister.Set(@event.State, "Numero", entity.Numero);
            return false;
        }
    }
}
