/*
 * Adds a nullable BIGINT AutorPadraoWorkflow column to Usuario with no index or foreign key.
 * Existing users get NULL, and the database does not check stored values against any table.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20240508155107_CriarCampoAutorPadraoWorkflowEmUsuario", "2.1.0.23", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class CriarCampoAutorPadraoWorkflowEmUsuario : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery("alter table Usuario add column AutorPadraoWorkflow BIGINT");
        }
    }
}
