/*
 * Adds a Protegido flag to both ArquivoDocumento and ProtocoloInternoArquivo.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20201013105612_ProtegerArquivos", versionString: "2.0.0.4", Dialect = typeof(MsSql2008DialectEx))]
    internal class ProtegerArquivos :  Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            // The column is not null and has a default, so SQL Server fills every existing row
            // with 0 and the flag starts cleared on all stored files.
            Extensions.ExecuteNonQuery(connection , @"alter table ArquivoDocumento add Protegido BIT default 0 not null");
            Extensions.ExecuteNonQuery(connection , @"alter table ProtocoloInternoArquivo add Protegido BIT default 0 not null");
        }
    }
}
