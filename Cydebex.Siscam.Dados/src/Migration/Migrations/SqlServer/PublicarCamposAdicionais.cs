/*
 * Adds a Publicar flag to TipoDocumentoCampo and sets it to 1 on every row.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20240403163028_PublicarCamposAdicionais", versionString: "2.1.0.20", Dialect = typeof(MsSql2008DialectEx))]
    internal class PublicarCamposAdicionais : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            // The column is nullable, so the default 1 is not applied to existing rows. The update
            // below turns their null into 1.
            Extensions.ExecuteNonQuery(connection , @"alter table TipoDocumentoCampo add Publicar BIT default 1");
            Extensions.ExecuteNonQuery(connection , @"update TipoDocumentoCampo set Publicar = 1");
        }
    }
}
