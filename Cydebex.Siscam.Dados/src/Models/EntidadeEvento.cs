/*
 * Base classes for composite entity events, in a one-argument form and a two-argument form. Each
 * instance keeps a private list of other events. Executar calls every listed event in registration
 * order, passing the same entity, plus the same parameter in the two-argument form.
 */
using System.Collections.Generic;

namespace Cydebex.Siscam.Dados.Models
{
    public abstract class EntidadeEvento<T> : IEntidadeEvento<T> where T : IEntidade
    {
        private readonly List<IEntidadeEvento<T>> _lista = new List<IEntidadeEvento<T>>();

        /// <summary>
        /// Appends the given events in order. Duplicates are kept, so an event added twice runs
        /// twice.
        /// </summary>
        public void AdicionarEvento(params IEntidadeEvento<T>[] evento)
        {
            _lista.AddRange(evento);
        }

        /// <summary>
        /// Runs the events in insertion order, and an exception in one stops the rest. It is
        /// virtual so that subclasses can add their own step before or after the chain.
        /// </summary>
        public virtual void Executar(T entidade)
        {
            _lista.ForEach(f => f.Executar(entidade));
        }
    }

    public abstract class EntidadeEvento<T, TP> : IEntidadeEvento<T, TP> where T : IEntidade
    {
        private readonly List<IEntidadeEvento<T, TP>> _lista = new List<IEntidadeEvento<T, TP>>();

        public void AdicionarEvento(params IEntidadeEvento<T, TP>[] evento)
        {
            _lista.AddRange(evento);
        }

        public virtual void Executar(T entidade, TP param)
        {
            _lista.ForEach(f => f.Executar(entidade, param));
        }
    }
}
