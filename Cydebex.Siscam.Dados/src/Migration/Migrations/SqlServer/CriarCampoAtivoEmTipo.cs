/*
 * Adds Ativo to Tipo, marks every existing Tipo active, and adds a FuncionarioResponsavel flag to
 * Funcionario.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20250219091100_CriarCampoAtivoEmTipo", versionString: "2.1.0.28", Dialect = typeof(MsSql2008DialectEx))]
    internal class CriarCampoAtivoEmTipo : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            Extensions.ExecuteNonQuery(connection, "alter table Tipo add Ativo BIT");
            // This update is needed because the new column has no default.
            // Funcionario.FuncionarioResponsavel gets no such update and stays null.
            Extensions.ExecuteNonQuery(connection, "UPDATE Tipo SET Ativo = 1");
            Extensions.ExecuteNonQuery(connection, "alter table Funcionario add FuncionarioResponsavel BIT");
        }
    }
}
