/*
 * Wraps a connection so that every command it creates is bound to the transaction most recently
 * begun on it and gets a long timeout. Migration code can then issue plain commands without
 * passing a transaction around.
 */
using System.Data;
using System.Data.Common;

namespace Cydebex.Siscam.Dados.Migration
{
    public class DbConnectionDecorator : DbConnection
    {
        private readonly DbConnection _connection;
        /// <summary>
        /// Never cleared after commit or rollback, so it keeps pointing at the last transaction
        /// begun.
        /// </summary>
        private DbTransaction _transaction;

        public DbConnectionDecorator(DbConnection connection)
        {
            _connection = connection;
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // Stores the new transaction before returning it, so commands created afterwards join
            // it.
            return _transaction = _connection.BeginTransaction(isolationLevel);
        }

        public override void Close()
        {
            _connection.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            _connection.ChangeDatabase(databaseName);
        }

        public override void Open()
        {
            _connection.Open();
        }

        public override string ConnectionString
        {
            get { return _connection.ConnectionString; }
            set { _connection.ConnectionString = value; }
        }

        public override string Database { get { return _connection.Database; } }
        public override ConnectionState State { get { return _connection.State; } }
        public override string DataSource { get { return _connection.DataSource; } }
        public override string ServerVersion { get { return _connection.ServerVersion; } }

        protected override DbCommand CreateDbCommand()
        {
            var command = _connection.CreateCommand();
            // Attaching the transaction matters with providers such as SqlClient, which reject a
            // command on a connection with a pending local transaction unless the command carries
            // it.
            command.Transaction = _transaction;
            // 600 seconds, or ten minutes, so long schema scripts are not cut off by the
            // provider's default timeout.
            command.CommandTimeout = 600;
            return command;
        }

        public override DataTable GetSchema()
        {
            return _connection.GetSchema();
        }

        public override DataTable GetSchema(string collectionName)
        {
            return _connection.GetSchema(collectionName);
        }

        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            return _connection.GetSchema(collectionName, restrictionValues);
        }

        public override int ConnectionTimeout { get { return _connection.ConnectionTimeout; } }

        protected override void Dispose(bool disposing)
        {
            // Disposes the wrapped connection whether disposing is true or false; the stored
            // transaction is not disposed here.
            _connection.Dispose();
        }
    }
}
