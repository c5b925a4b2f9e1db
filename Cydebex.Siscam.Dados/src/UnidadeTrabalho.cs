/*
 * Wraps an NHibernate session in a read-committed transaction that starts at construction. Salvar
 * commits it, and Dispose rolls it back if it is still open.
 */
using System;
using System.Data;
using NHibernate;

namespace Cydebex.Siscam.Dados
{
    public class UnidadeTrabalho : IUnidadeTrabalho
    {
        /// <summary>
        ///     Sessão atual
        /// </summary>
        private readonly ISession _session;

        /// <summary>
        ///     Transação
        /// </summary>
        private ITransaction _transaction;

        /// <summary>
        ///     Excessão
        /// </summary>
        private Exception _exception;

        /// <summary>
        ///     Construtor de UnidadeTrabalho
        /// </summary>
        /// <param name="session">Sessão</param>
        public UnidadeTrabalho(ISession session)
        {
            _session = session;
            _transaction = session.BeginTransaction(IsolationLevel.ReadCommitted);
        }

        /// <summary>
        ///     Salvar as modificações na base de dados
        /// </summary>
        public void Salvar()
        {
            try
            {
                // After a commit the transaction is no longer active, so each further call begins
                // and commits a new one.
                if (_transaction.IsActive == false)
                {
                    _transaction = _session.BeginTransaction(IsolationLevel.ReadCommitted);
                }

                _transaction.Commit();
            }
            catch (System.Exception ex)
            {
                // Recorded so that Dispose leaves the failed transaction alone.
                _exception = ex;

                throw;
            }
        }

        /// <summary>
        ///     Libera os recursos usados por esta instância de sessão
        /// </summary>
        public void Dispose()
        {
            // Rolls back only when no commit has failed and nothing has been committed since the
            // last begin. Flush sends pending changes first, so the rollback then discards them on
            // the database side. The session itself is not closed here.
            if (_exception == null && _transaction.IsActive)
            {
                _session.Flush();
                _transaction.Rollback();
            }
        }
    }
}
