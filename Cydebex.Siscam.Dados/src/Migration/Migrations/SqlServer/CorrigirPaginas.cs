/*
 * Gives Arquivo.Paginas a default of 0 and replaces existing nulls with 0.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20230420152133_CorrigirPaginas", versionString: "2.1.0.17", Dialect = typeof(MsSql2008DialectEx))]
    internal class CorrigirPaginas : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            // The default applies only to later inserts that omit Paginas, so the update that
            // follows is needed for rows already stored.
            Extensions.ExecuteNonQuery(connection , @"alter table Arquivo ADD DEFAULT 0 FOR Paginas");
            Extensions.ExecuteNonQuery(connection , @"UPDATE arquivo SET Paginas = 0 WHERE Paginas IS NULL");
        }
    }
}
