/*
 * Base class for one schema migration. Its id, product version and dialect come from a
 * MigrationAttribute on the concrete type. Subclasses supply Up, and they may veto running through
 * ShouldUp, using table lookups that compare the NHibernate mapping against the live database.
 */
using System;
using System.Data.Common;
using System.Linq;
using NHibernate.Cfg;
using NHibernate.Dialect;
using NHibernate.Mapping;
using NHibernate.Tool.hbm2ddl;
using ITable = NHibernate.Dialect.Schema.ITableMetadata;

namespace Cydebex.Siscam.Dados.Migration
{
    public abstract class Migration
    {
        public MigrationAttribute Attribute
        {
            // First throws InvalidOperationException for a type with no attribute, and when there
            // are several attributes only one of them is used.
            get { return (MigrationAttribute) GetType().GetCustomAttributes(typeof (MigrationAttribute), false).First(); }
        }

        public string Id { get { return Attribute.Id; } }
        public string ProductVersion { get { return Attribute.ProductVersion; } }
        public Type Dialect { get { return Attribute.Dialect; } }

        public virtual bool ShouldUp(Configuration configuration, Dialect dialect, DbConnection connection)
        {
            return true;
        }

        protected bool HasTable(Configuration configuration, Dialect dialect, DbConnection connection, String tableName)
        {
            return GetTableMetaData(configuration, dialect, connection, tableName) != null;
        }

        protected ITable GetTableMetaData(Configuration configuration, Dialect dialect, DbConnection connection, String tableName)
        {
            var databaseMetadata = new DatabaseMetadata(connection, dialect);
            var tableMapping = GetTableMapping(configuration, dialect, tableName);

            // MySQL names each database a schema; without it the lookup would also see the tables
            // of every other database the user can read.
            var schema = tableMapping.Schema ?? (dialect is MySQLDialect ? connection.Database : null);

            // Returns null when the database has no such table, which HasTable turns into false.
            return databaseMetadata.GetTableMetadata(tableMapping.Name, schema, tableMapping.Catalog, tableMapping.IsQuoted);
        }

        protected Table GetTableMapping(Configuration configuration, Dialect dialect, String tableName)
        {
            // Matches the mapped table name exactly; a name with no mapping makes First throw.
            return configuration.CreateMappings(dialect).IterateTables.First(f => f.Name == tableName);
        }

        public abstract void Up(Configuration configuration, DbConnection connection);
    }
}
