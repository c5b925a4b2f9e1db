/*
 * Supplies ADO.NET shorthands and the entry point that migrates the database on its own thread.
 * Migrate opens a decorated main connection and makes sure the history table exists in a first
 * transaction. In a second transaction it calls Lock and gathers the migrations whose ids are not
 * yet recorded. Each pending migration runs on a separate decorated sub-connection inside its own
 * transaction, which also writes its history entry. The main transaction commits only after all of
 * them have run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using NHibernate;
using NHibernate.AdoNet;
using NHibernate.Cfg;
using NHibernate.Connection;
using NHibernate.Dialect;

namespace Cydebex.Siscam.Dados.Migration
{
    public static class Extensions
    {
        /// <summary>Create a command for a <see cref="DbConnection"/>.</summary>
        public static DbCommand CreateCommand(this DbConnection connection, string sql)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            return command;
        }

        /// <summary>Convert a .NET Type to a <see cref="DbType"/>.</summary>
        private static DbType TypeToDbType(Type t)
        {
            try {
                // Matches on the type's short name, so Int32 gives DbType.Int32 and String gives
                // DbType.String; a name with no DbType member, such as Byte[], makes Enum.Parse
                // throw and falls back to Object.
                return (DbType)Enum.Parse(typeof(DbType), t.Name);
            } catch {
                return DbType.Object;
            }
        }

        /// <summary>Shorthand method for adding a parameter named <paramref name="parameterName"/> to this command that has a given <paramref name="value"/>. The <see cref="DbParameter.DbType"/> property is automatically set based on the type of the parameter value.</summary>
        public static DbParameter AddParameter(this DbCommand command, string parameterName, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = parameterName;

            // A null value becomes DBNull and leaves DbType at the provider's default.
            if (value != null) {
                parameter.DbType = TypeToDbType(value.GetType());
                parameter.Value = value;
            } else
                parameter.Value = DBNull.Value;

            command.Parameters.Add(parameter);
            return parameter;
        }

        /// <summary>Creates a <see cref="DbCommand"/> for the given <paramref name="connection"/>, calls <see cref="DbCommand.ExecuteNonQuery"/>, and returns the number of rows affected.</summary>
        public static int ExecuteNonQuery(this DbConnection connection, string sql)
        {
            // Disposes the command on return; the connection stays open and remains the caller's.
            using (DbCommand command = CreateCommand(connection, sql))
                return command.ExecuteNonQuery();
        }

        /// <summary>Creates a <see cref="DbCommand"/> for the given <paramref name="connection"/>, calls <see cref="DbCommand.ExecuteScalar"/>, and returns the resulting value.</summary>
        public static object ExecuteScalar(this DbConnection connection, string sql)
        {
            using (DbCommand command = CreateCommand(connection, sql))
                return command.ExecuteScalar();
        }

        public static DbConnection GetDbConnection(this IConnectionProvider provider)
        {
            // The explicit cast throws InvalidCastException for a provider whose connection is not
            // a DbConnection.
            return (DbConnection)provider.GetConnection();
        }

        /// <summary>Creates a <see cref="DbCommand"/> for the given <paramref name="connection"/>, calls <see cref="DbCommand.ExecuteReader()"/>, and returns the resulting <see cref="IDataReader"/>.</summary>
        public static IDataReader ExecuteReader(this DbConnection connection, string sql)
        {
            using (DbCommand command = CreateCommand(connection, sql))
                return command.ExecuteReader();
        }

        public static void Migrate(this Configuration configuration)
        {
            // Searches every assembly loaded in the current AppDomain at the moment this call is
            // made.
            configuration.Migrate(new MigrationProvider());
        }

        public static void Migrate(this Configuration configuration, params Assembly[] assemblies)
        {
            configuration.Migrate(new MigrationProvider(assemblies));
        }

        public static void Migrate(this Configuration configuration, IMigrationProvider migrationProvider)
        {
            // The work runs on a new foreground thread, and the caller waits for it, so the schema
            // is in place before the caller's first query; exceptions never reach the caller.
            var thread = new System.Threading.Thread(() => // Thread "nova"
            {
                using (var connectionProvider = ConnectionProviderFactory.NewConnectionProvider(configuration.Properties))
                using (var decorator = new DbConnectionDecorator(connectionProvider.GetDbConnection()))
                    Migrate(configuration, migrationProvider, decorator, connectionProvider);
            });
            thread.Start();
            thread.Join();
        }

        private static void Migrate(Configuration configuration, IMigrationProvider migrationProvider, DbConnection mainConnection, IConnectionProvider connectionProvider)
        {
            var dialect = Dialect.GetDialect(configuration.Properties);
            var migrationHistory = migrationProvider.GetMigrationHistory(dialect, mainConnection);

            // Commits first, on its own, so the table exists before the main transaction locks and
            // reads it.
            SetupMigrationTable(mainConnection, migrationHistory, migrationProvider);

            using (DbTransaction transaction = mainConnection.BeginTransaction(migrationProvider.IsolationLevel)) {
                try {
                    // Lock is called inside the main transaction and before the entries are read,
                    // so the pending list is built after it.
                    migrationHistory.Lock();

                    var entries = migrationHistory.Entries().ToList();
                    // Keeps the migrations whose id is absent from history, sorted by id as
                    // strings; the leading timestamps make 20191024000000_Acervo sort before
                    // 20200124131741_TemplateDocumento.
                    var migrations = (from m in migrationProvider.GetMigrations(dialect) where !entries.Contains(m.Key.Id) orderby m.Key.Id select m).ToList();

                    // Migrations run on a second connection, outside the main transaction, so each
                    // commits alone: if the second of three fails, the first stays applied and
                    // recorded, and the exception stops the loop.
                    if (migrations.Any())
                        using (var subConnection = new DbConnectionDecorator(connectionProvider.GetDbConnection())) {
                            var esquemaCriado = false;
                            foreach (var migration in migrations)
                                esquemaCriado |= Up(configuration, migrationProvider, migration, dialect, subConnection, esquemaCriado);
                        }

                    transaction.Commit();
                } catch { transaction.Rollback(); throw; }
            }
        }

        /// <summary>
        /// Returns true when this was CreateSchema building the schema. A schema built in the same
        /// pass already holds what the dialect migrations add, so those are then only recorded.
        /// </summary>
        private static bool Up(Configuration configuration, IMigrationProvider migrationProvider, KeyValuePair<MigrationAttribute, Migration> keyValue, Dialect dialect, DbConnection connection, bool esquemaCriado)
        {
            var shouldUp = !(esquemaCriado && keyValue.Key.Dialect != null) && keyValue.Value.ShouldUp(configuration, dialect, connection);
            // The history is built on the sub-connection rather than the main one, so its insert
            // goes through the connection whose transaction is begun below.
            var migrationHistory = migrationProvider.GetMigrationHistory(dialect, connection);

            using (DbTransaction transaction = connection.BeginTransaction(migrationProvider.IsolationLevel)) {
                try {
                    // When ShouldUp is false the body is skipped but the id is still recorded, so
                    // the check is not repeated on later starts.
                    if (shouldUp)
                        keyValue.Value.Up(configuration, connection);

                    migrationHistory.InsertEntry(keyValue.Key.Id, keyValue.Key.ProductVersion);
                    transaction.Commit();
                    return shouldUp && keyValue.Value is Migrations.CreateSchema;
                } catch (Exception e) {
                    transaction.Rollback();
                    // Rolls back this migration's transaction, and the wrapped exception names the
                    // failing id and carries the migration instance.
                    throw new MigrationUpException(string.Format("Falha na migração \"{0}\"", keyValue.Key.Id), keyValue.Value, e);
                }
            }
        }

        private static void SetupMigrationTable(DbConnection mainConnection, Cydebex.Siscam.Dados.Migration.History.MigrationHistory migrationHistory, IMigrationProvider migrationProvider)
        {
            using (DbTransaction transaction = mainConnection.BeginTransaction(migrationProvider.IsolationLevel)) {
                try {
                    // An existing table is left as it is, and its lock is then not created again.
                    if (!migrationHistory.MigrationTableExists()) {
                        migrationHistory.CreateMigrationTable();
                        migrationHistory.CreateMigrationTableLock();
                    }

                    transaction.Commit();
                } catch { transaction.Rollback(); throw; }
            }
        }
    }
}
