/*
 * Adds a nullable AutorPadraoWorkflow number column to Usuario on Oracle, and existing rows get
 * null.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20240508155206_CriarCampoAutorPadraoWorkflowEmUsuario", "2.1.0.23", Dialect = typeof(Oracle10gDialectEx))]
    class CriarCampoAutorPadraoWorkflowEmUsuario : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            // Any failure, such as the column already existing, is rethrown and stops the
            // migration.
            try
            {
                connection.ExecuteNonQuery(@"alter table Usuario add AutorPadraoWorkflow NUMBER(20,0)");
            }
            catch { throw; }
        }
    }
}
