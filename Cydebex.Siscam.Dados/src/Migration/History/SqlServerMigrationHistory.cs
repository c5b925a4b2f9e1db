/*
 * Adapts the history to SQL Server. Identifiers are quoted with brackets, the lock uses an UPDLOCK
 * hint instead of FOR UPDATE, and table existence is checked in the current database, DB_NAME().
 */
using System;
using System.Data.Common;

namespace Cydebex.Siscam.Dados.Migration.History
{
	public class SqlServerMigrationHistory : MigrationHistory
	{
		public SqlServerMigrationHistory( DbConnection connection )
			: base( connection ) {
		}

		protected override string Escape( string id ) {
			return String.Format( "[{0}]", id );
		}

		protected override DbCommand GetLockCommand() {
			// UPDLOCK holds an update lock on the row it reads until the transaction ends. Another
			// process calling Lock on the same row has to wait until then.
			return Connection.CreateCommand( String.Format( "SELECT {0} FROM {1} WITH (UPDLOCK)", Escape("Value"), Escape(MigrationTableLock) ) );
		}

		protected override DbCommand GetEntriesCommand() {
			// This produces SELECT [MigrationId] FROM [__nhmigrationshistory] ORDER BY
			// [MigrationId] ASC.
			return Connection.CreateCommand( String.Format( "SELECT {0} FROM {1} ORDER BY {2} ASC", Escape( "MigrationId" ), Escape( MigrationTable ), Escape( "MigrationId" ) ) );
		}

		protected override DbCommand GetTableExistsCommand( string name ) {
			var cmd = Connection.CreateCommand( String.Format( "SELECT 1 FROM INFORMATION_SCHEMA.TABLES where TABLE_CATALOG = DB_NAME() AND TABLE_NAME = {0}table_name", CommandChar ) );
			cmd.AddParameter( "table_name", MigrationTable );
			return cmd;
		}
	}
}
