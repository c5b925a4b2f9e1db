/*
 * Adds a nullable Paginas page count to Arquivo.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20230331103301_ArquivoPaginas", versionString: "2.1.0.17", Dialect = typeof(MsSql2008DialectEx))]
    internal class ArquivoPaginas : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            // Existing rows get null here. The CorrigirPaginas step, which has a later timestamp,
            // sets a default of 0 and backfills these rows.
            Extensions.ExecuteNonQuery(connection , @"alter table Arquivo add Paginas INT default null");
        }
    }
}
