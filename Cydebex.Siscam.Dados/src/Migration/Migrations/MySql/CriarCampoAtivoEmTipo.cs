/*
 * Adds an Ativo flag to Tipo and sets it to 1 on all existing rows. Also adds a nullable
 * FuncionarioResponsavel flag to Funcionario.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20250219091058_CriarCampoAtivoEmTipo", "2.1.0.28", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class CriarCampoAtivoEmTipo : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery("alter table Tipo add column Ativo TINYINT(1)");
	    connection.ExecuteNonQuery("UPDATE Tipo SET Ativo = 1");

	    // Here FuncionarioResponsavel is a TINYINT(1) flag, while the Documento column of the same
	    // name is a BIGINT foreign key.
	    connection.ExecuteNonQuery("alter table Funcionario add column FuncionarioResponsavel TINYINT(1)");
	}	
    }
}
