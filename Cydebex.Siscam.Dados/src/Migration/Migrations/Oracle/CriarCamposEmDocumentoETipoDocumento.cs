/*
 * Adds FuncionarioResponsavel and DataPrevisao to Documento, and the matching
 * TemFuncionarioResponsavel and TemDataPrevisao to TipoDocumento, on Oracle with no backfill.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20250210103713_CriarCamposEmDocumentoETipoDocumento", "2.1.0.27", Dialect = typeof(Oracle10gDialectEx))]
    internal class CriarCamposEmDocumentoETipoDocumento : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery("alter table Documento add FuncionarioResponsavel NUMBER(20,0)");
            connection.ExecuteNonQuery("alter table Documento add DataPrevisao TIMESTAMP(4)");

            // These one-digit columns start null on every existing TipoDocumento row.
            connection.ExecuteNonQuery("alter table TipoDocumento add TemFuncionarioResponsavel NUMBER(1,0)");
            connection.ExecuteNonQuery("alter table TipoDocumento add TemDataPrevisao NUMBER(1,0)");

            // The foreign key must come after its column is added. It is accepted on existing rows
            // because they all hold null there.
            connection.ExecuteNonQuery(@"alter table Documento add constraint FKE7C6EE147238EB9C foreign key (FuncionarioResponsavel) references Funcionario");
        }
    }
}
