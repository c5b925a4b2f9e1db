/*
 * Creates FluxoPasta folders owned by an Autor and lets each Fluxo point at a folder through a new
 * nullable Pasta column.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20211227090520_FluxoPasta", versionString: "2.1.0.8", Dialect = typeof(MsSql2008DialectEx))]
    internal class FluxoPasta : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            Extensions.ExecuteNonQuery(connection , @"create table FluxoPasta (Id BIGINT IDENTITY NOT NULL, Versao INT null, Nome NVARCHAR(100) null, Autor BIGINT not null, primary key (Id))");
            Extensions.ExecuteNonQuery(connection , @"alter table Fluxo add Pasta BIGINT");
            Extensions.ExecuteNonQuery(connection , @"alter table FluxoPasta add constraint FluxoPastaAutorFk foreign key (Autor) references Autor");
            // This key can be added only after both the FluxoPasta table and the Fluxo.Pasta
            // column exist. Existing flows keep a null Pasta.
            Extensions.ExecuteNonQuery(connection , @"alter table Fluxo add constraint FK_Fluxo_Pasta foreign key (Pasta) references FluxoPasta");
        }
    }
}
