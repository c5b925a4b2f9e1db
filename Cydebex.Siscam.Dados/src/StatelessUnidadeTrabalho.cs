/*
 * Holds one read-committed transaction on a stateless NHibernate session, begun at construction.
 * Salvar commits it, and Dispose rolls it back if it was never committed.
 */
using System.Data;
using NHibernate;

namespace Cydebex.Siscam.Dados
{
    public class StatelessUnidadeTrabalho : IUnidadeTrabalho
    {
        /// <summary>
        ///     Transação
        /// </summary>
        private readonly ITransaction _transaction;

        /// <summary>
        ///     Construtor de StatelessUnidadeTrabalho
        /// </summary>
        /// <param name="session">Sessão</param>
        public StatelessUnidadeTrabalho(IStatelessSession session)
        {
            // Begun here, so every instance holds an open transaction until Salvar or Dispose.
            _transaction = session.BeginTransaction(IsolationLevel.ReadCommitted);
        }

        /// <summary>
        ///     Salvar as modificações na base de dados
        /// </summary>
        public void Salvar()
        {
            // Unlike UnidadeTrabalho, no new transaction is begun, so a second call works on the
            // transaction that is already committed.
            _transaction.Commit();
        }

        /// <summary>
        ///     Libera os recursos usados por esta instância de sessão
        /// </summary>
        public void Dispose()
        {
            if (_transaction.IsActive)
            {
                _transaction.Rollback();
            }
        }
    }
}
