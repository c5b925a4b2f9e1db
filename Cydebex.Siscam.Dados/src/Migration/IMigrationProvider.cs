/*
 * Supplies the IsolationLevel for migrations. It reads the MigrationHistory through a Dialect and
 * a DbConnection, creates a Migration from a Type, and lists migrations keyed by their
 * MigrationAttribute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Cydebex.Siscam.Dados.Migration.History;
using NHibernate.Dialect;

namespace Cydebex.Siscam.Dados.Migration {
	public interface IMigrationProvider {
		IsolationLevel IsolationLevel { get; }

		MigrationHistory GetMigrationHistory(Dialect dialect, DbConnection connection);

		Migration CreateMigration(Type type);

		IEnumerable<KeyValuePair<MigrationAttribute, Migration>> GetMigrations(Dialect dialect);
	}
}
