/*
 * Adapts the history to Firebird. Identifiers are quoted with double quotes, the lock uses FOR
 * UPDATE WITH LOCK, and table existence is checked in the RDB$RELATIONS catalog.
 */
using System;
using System.Data.Common;

namespace Cydebex.Siscam.Dados.Migration.History
{
	public class FirebirdMigrationHistory : MigrationHistory
	{
		public FirebirdMigrationHistory( DbConnection connection )
			: base( connection ) {
		}

		protected override string Escape( string id ) {
			return String.Format( "\"{0}\"", id );
		}

		protected override DbCommand GetLockCommand() {
			// WITH LOCK takes an explicit row lock when the row is fetched. Firebird's plain FOR
			// UPDATE does not lock the row.
			return Connection.CreateCommand( String.Format( "SELECT {0} FROM {1} FOR UPDATE WITH LOCK", Escape( "Value" ), Escape( MigrationTableLock ) ) ); 
		}

		protected override DbCommand GetEntriesCommand() {
			return Connection.CreateCommand( String.Format( "SELECT {0} FROM {1} ORDER BY {2} ASC", Escape( "MigrationId" ), Escape( MigrationTable ), Escape( "MigrationId" ) ) );
		}

		protected override DbCommand GetTableExistsCommand( string name ) {
			// RDB$SYSTEM_FLAG = 0 leaves out the system tables.
			var cmd = Connection.CreateCommand( String.Format( "SELECT 1 FROM RDB$RELATIONS WHERE RDB$SYSTEM_FLAG = 0 and RDB$RELATION_NAME = {0}table_name", CommandChar ) );
			cmd.AddParameter( "table_name", name );
			return cmd;
		}
	}
}
