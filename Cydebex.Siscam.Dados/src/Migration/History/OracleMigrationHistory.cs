/*
 * Adapts the history to Oracle. Identifiers are quoted with double quotes, ':' is used as the bind
 * prefix, and table existence is checked in USER_TABLES, which lists only the connected user's own
 * tables.
 */
using System;
using System.Data.Common;

namespace Cydebex.Siscam.Dados.Migration.History
{
	public class OracleMigrationHistory : MigrationHistory
	{
		public OracleMigrationHistory( DbConnection connection )
			: base( connection ) {
				CommandChar = ':';
		}

		protected override string Escape( string id ) {
			return String.Format( "\"{0}\"", id );
		}

		protected override DbCommand GetTableExistsCommand( string name ) {
			var cmd = Connection.CreateCommand( String.Format( "SELECT 1 FROM USER_TABLES WHERE TABLE_NAME = {0}table_name", CommandChar ) );
			cmd.AddParameter( "table_name", name );
			return cmd;
		}
	}
}
