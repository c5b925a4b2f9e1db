/*
 * Adds FuncionarioResponsavel and DataPrevisao to Documento, and the TemFuncionarioResponsavel and
 * TemDataPrevisao flags to TipoDocumento. All four are nullable, so existing rows get NULL.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20250210103638_CriarCamposEmDocumentoETipoDocumento", "2.1.0.27", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class CriarCamposEmDocumentoETipoDocumento : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery("alter table Documento add column FuncionarioResponsavel BIGINT");
	    connection.ExecuteNonQuery("alter table Documento add column DataPrevisao DATETIME");
	    connection.ExecuteNonQuery("alter table TipoDocumento add column TemFuncionarioResponsavel TINYINT(1)");
	    connection.ExecuteNonQuery("alter table TipoDocumento add column TemDataPrevisao TINYINT(1)");

	    // The foreign key needs the column added above. Existing rows pass the check because their
	    // NULL values are not checked against Funcionario.
	    connection.ExecuteNonQuery("alter table Documento add index (FuncionarioResponsavel), add constraint FKE7C6EE147238EB9C foreign key (FuncionarioResponsavel) references Funcionario (Id)");
	}	
    }
}
