/*
 * Registers one NHibernateListener for the pre-insert, pre-update and pre-delete events and for
 * the post-commit insert, update and delete events. Also provides a helper that writes a value
 * into an event's state array by property name.
 */
using NHibernate.Cfg;
using NHibernate.Event;
using NHibernate.Persister.Entity;
using Cydebex.Siscam.Dados.Listeners;
using System;

namespace Cydebex.Siscam.Dados.Extensions {
    public static class NHibernateExtensions {
        public static Configuration AddNHibernateListener(this Configuration configuration) {
            var listener = new NHibernateListener();

            configuration.SetListener(ListenerType.PreInsert,  listener);
            configuration.SetListener(ListenerType.PostCommitInsert, listener);
            configuration.SetListener(ListenerType.PreUpdate,  listener);
            configuration.SetListener(ListenerType.PostCommitUpdate, listener);
            configuration.SetListener(ListenerType.PreDelete,  listener);
            configuration.SetListener(ListenerType.PostCommitDelete, listener);

            return configuration;
        }

        public static void Set(this IEntityPersister persister, object[] state, String propertyName, object value) {
            // An unknown property name leaves the state unchanged without any error, so a mistyped
            // name in a caller simply has no effect.
            var index = Array.IndexOf(persister.PropertyNames, propertyName);
            if (index == -1) {
                return;
            }

            state[index] = value;
        }
    }
}
