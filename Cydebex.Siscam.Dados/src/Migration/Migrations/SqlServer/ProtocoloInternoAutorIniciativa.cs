/*
 * Adds an Iniciativa integer to ProtocoloInternoAutor.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20210423135331_ProtocoloInternoAutorIniciativa", versionString: "2.1.0.4", Dialect = typeof(MsSql2008DialectEx))]
    internal class ProtocoloInternoAutorIniciativa : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            // The column is nullable, so SQL Server leaves existing rows null and applies the
            // default 0 only to new inserts that omit it.
            Extensions.ExecuteNonQuery(connection , @"alter table ProtocoloInternoAutor add Iniciativa INT default 0 null");
        }
    }
}
