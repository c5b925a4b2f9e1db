/*
 * Adds EnviarDocumentoParaAssinaturaSimultanea to TipoDocumento.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20250228155829_AssinaturaSimultanea", versionString: "2.1.0.29", Dialect = typeof(MsSql2008DialectEx))]
    internal class AssinaturaSimultanea : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            // The BIT column is nullable with no default, so every existing document type holds
            // null after this step.
            Extensions.ExecuteNonQuery(connection, "alter table TipoDocumento add EnviarDocumentoParaAssinaturaSimultanea BIT");
        }
    }
}
