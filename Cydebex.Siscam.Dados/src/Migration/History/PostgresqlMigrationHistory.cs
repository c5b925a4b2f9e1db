/*
 * Adapts the history to PostgreSQL. Identifiers are quoted with double quotes, and table existence
 * is checked in INFORMATION_SCHEMA.TABLES for the current database, CURRENT_CATALOG.
 */
using System;
using System.Data.Common;

namespace Cydebex.Siscam.Dados.Migration.History
{
	public class PostgresqlMigrationHistory : MigrationHistory
	{
		/// <summary>
		/// Cria uma nova instancia de migration para o Postgree
		/// </summary>
		public PostgresqlMigrationHistory( DbConnection connection )
			: base( connection ) {
		}

		/// <summary>
		/// Quoting keeps the lowercase names exactly as written, e.g. "__nhmigrationshistory".
		/// </summary>
		protected override string Escape( string id ) {
			return String.Format( "\"{0}\"", id );
		}

		protected override DbCommand GetTableExistsCommand( string name ) {
			var cmd = Connection.CreateCommand( String.Format( "SELECT 1 FROM INFORMATION_SCHEMA.TABLES where TABLE_CATALOG = CURRENT_CATALOG AND TABLE_NAME = {0}table_name", CommandChar ) );
			cmd.AddParameter( "table_name", MigrationTable );
			return cmd;
		}
	}
}
