/*
 * Finds migrations by reflecting over a set of assemblies, and picks the history store that
 * matches the database dialect. Every attribute on a type that passes the dialect filter yields a
 * pair of that attribute and a new instance of the type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using NHibernate.Dialect;
using Cydebex.Siscam.Dados.Migration.History;

namespace Cydebex.Siscam.Dados.Migration
{
    public class MigrationProvider : IMigrationProvider
    {
        private readonly Assembly[] _assemblies;

        public MigrationProvider()
        {
            // Only assemblies already loaded when the provider is built are searched; assemblies
            // loaded later are missed.
            _assemblies = AppDomain.CurrentDomain.GetAssemblies();
        }

        public MigrationProvider(params Assembly[] assemblies)
        {
            _assemblies = assemblies;
        }

        public virtual MigrationHistory GetMigrationHistory(Dialect dialect, DbConnection connection)
        {         
            // An is-test also matches subclasses, so any dialect derived from a listed type uses
            // that history; the first match wins.
            if (dialect is PostgreSQLDialect)
                return new PostgresqlMigrationHistory(connection);

            if (dialect is MySQLDialect)
                return new MySqlMigrationHistory(connection);

            if (dialect is MsSql2000Dialect)
                return new SqlServerMigrationHistory(connection);

            if (dialect is Oracle8iDialect)
                return new OracleMigrationHistory(connection);

            if (dialect is FirebirdDialect)
                return new FirebirdMigrationHistory(connection);

            if (dialect is SQLiteDialect)
                return new SqliteMigrationHistory(connection);

            throw new NotImplementedException("Unsupported dialect");
        }

        public Migration CreateMigration(Type type)
        {
            // Requires a public parameterless constructor, and an abstract type throws.
            return (Migration) Activator.CreateInstance(type);
        }

        /// <summary>
        /// Unspecified leaves the isolation level to the provider's default.
        /// </summary>
        public IsolationLevel IsolationLevel { get { return IsolationLevel.Unspecified; } }

        protected static IEnumerable<MigrationAttribute> GetMigrationAttribute(Type type)
        {
            return type.GetCustomAttributes(typeof(MigrationAttribute), false).OfType<MigrationAttribute>();
        }

        public virtual IEnumerable<KeyValuePair<MigrationAttribute, Migration>> GetMigrations(Dialect dialect)
        {
            foreach (var assembly in _assemblies)
                foreach (var type in assembly.GetTypes())
                    foreach (var attribute in GetMigrationAttribute(type))
                        if (attribute != null && (attribute.Dialect == null || attribute.Dialect.IsInstanceOfType(dialect)))
                            yield return new KeyValuePair<MigrationAttribute, Migration>(attribute, CreateMigration(type));
        }
    }
}
