/*
 * Adds an optional FuncionarioResponsavel link and a DataPrevisao date to Documento, and two
 * matching flags to TipoDocumento.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20250210103640_CriarCamposEmDocumentoETipoDocumento", versionString: "2.1.0.27", Dialect = typeof(MsSql2008DialectEx))]
    internal class CriarCamposEmDocumentoETipoDocumento : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            Extensions.ExecuteNonQuery(connection, "alter table Documento add FuncionarioResponsavel BIGINT");
            Extensions.ExecuteNonQuery(connection, "alter table Documento add DataPrevisao DATETIME2");
            Extensions.ExecuteNonQuery(connection, "alter table TipoDocumento add TemFuncionarioResponsavel BIT");
            Extensions.ExecuteNonQuery(connection, "alter table TipoDocumento add TemDataPrevisao BIT");
            // The key is added last, once the column exists. All four new columns are nullable
            // with no default, so existing documents and types hold null until set.
            Extensions.ExecuteNonQuery(connection, "alter table Documento add constraint FKE7C6EE147238EB9C foreign key (FuncionarioResponsavel) references Funcionario");
        }
    }
}
