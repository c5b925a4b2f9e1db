/*
 * Adds Ativo to Tipo and sets it to 1 on every row, then adds a one-digit FuncionarioResponsavel
 * column to Funcionario.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20250219091140_CriarCampoAtivoEmTipo", "2.1.0.28", Dialect = typeof(Oracle10gDialectEx))]
    internal class CriarCampoAtivoEmTipo : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery(@"alter table Tipo add Ativo NUMBER(1,0)");
            connection.ExecuteNonQuery(@"UPDATE Tipo SET Ativo = 1");
            // This column gets no update, so existing Funcionario rows keep null.
            connection.ExecuteNonQuery(@"alter table Funcionario add FuncionarioResponsavel NUMBER(1,0)");
        }
    }
}
