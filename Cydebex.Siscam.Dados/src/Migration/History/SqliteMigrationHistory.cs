/*
 * Adapts the history to SQLite. Identifiers are quoted with brackets, and table existence is
 * checked in SQLITE_MASTER with TYPE 'table', so a view or index with that name does not count.
 */
using System;
using System.Data.Common;

namespace Cydebex.Siscam.Dados.Migration.History
{
	public class SqliteMigrationHistory : MigrationHistory
	{
		public SqliteMigrationHistory( DbConnection connection )
			: base( connection ) {
		}

		protected override string Escape( string id ) {
			return String.Format( "[{0}]", id );
		}

		protected override DbCommand GetTableExistsCommand( string name ) {
			var cmd = Connection.CreateCommand( String.Format( "SELECT 1 FROM SQLITE_MASTER WHERE TYPE = 'table' AND NAME = {0}table_name", CommandChar ) );
			cmd.AddParameter( "table_name", name );
			return cmd;
		}
	}
}
