/*
 * Adapts the history to MySQL. Identifiers are quoted with backticks, and the table-exists query
 * is limited to the current schema, DATABASE(), so a table with the same name in another schema is
 * not counted.
 */
using System;
using System.Data.Common;

namespace Cydebex.Siscam.Dados.Migration.History
{
	public class MySqlMigrationHistory : MigrationHistory
	{
		public MySqlMigrationHistory( DbConnection connection )
			: base( connection ) {
		}

		protected override string Escape( string id ) {
			return String.Format( "`{0}`", id );
		}

		protected override DbCommand GetTableExistsCommand( string name ) {
			var cmd = Connection.CreateCommand( String.Format( "SELECT 1 FROM INFORMATION_SCHEMA.TABLES where TABLE_SCHEMA = DATABASE() AND TABLE_NAME = {0}table_name", CommandChar ) );
			cmd.AddParameter( "table_name", name );
			return cmd;
		}
	}
}
