/*
 * First migration: it builds the full schema from the NHibernate mappings, but only on a database
 * that lacks the AgendaSincronizacao table.
 */
using System.Data.Common;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Dialect;

namespace Cydebex.Siscam.Dados.Migration.Migrations
{
    [MigrationAttribute("20190101000000_CreateSchema", "1.0.0.0")]
    class CreateSchema : Migration
    {
        #region Métodos de Acesso Pública

        public override bool ShouldUp(Configuration configuration, Dialect dialect, DbConnection connection)
        {
            // A database that already holds that mapped table counts as built, and the migration
            // is then only recorded.
            return !HasTable(configuration, dialect, connection, "AgendaSincronizacao");
        }

        public override void Up(Configuration configuration, DbConnection connection)
        {
            var dialect = NHibernate.Dialect.Dialect.GetDialect(configuration.Properties);

            // Runs each generated statement separately on the migration's connection.
            foreach (var schemaCreation in configuration.GenerateSchemaCreationScript(dialect))
                connection.ExecuteNonQuery(schemaCreation);
        }

        #endregion
    }
}
