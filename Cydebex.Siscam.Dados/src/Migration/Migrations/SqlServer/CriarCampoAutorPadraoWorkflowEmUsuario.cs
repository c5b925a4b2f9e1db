/*
 * Adds AutorPadraoWorkflow, a nullable BIGINT, to Usuario.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20240508155109_CriarCampoAutorPadraoWorkflowEmUsuario", versionString: "2.1.0.23", Dialect = typeof(MsSql2008DialectEx))]
    internal class CriarCampoAutorPadraoWorkflowEmUsuario : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            // No foreign key is created, so the value is not checked against any table, and
            // existing users start with null.
            Extensions.ExecuteNonQuery(connection , "alter table Usuario add AutorPadraoWorkflow BIGINT");
        }
    }
}
