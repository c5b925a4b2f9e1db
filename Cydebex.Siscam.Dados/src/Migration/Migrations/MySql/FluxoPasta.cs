/*
 * Creates FluxoPasta with a required Autor and gives Fluxo an optional Pasta column that points at
 * it.
 */
using System.Data.Common;
using NHibernate.Cfg;
using Cydebex.Siscam.Dados.Migration;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20211227090514_FluxoPasta", "2.1.0.8", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class FluxoPasta : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            // No ENGINE clause is given, so the server's default storage engine applies to this
            // table.
            connection.ExecuteNonQuery(
@"create table FluxoPasta (Id BIGINT NOT NULL AUTO_INCREMENT, Versao INTEGER, Nome VARCHAR(100), Autor BIGINT not null, primary key (Id))");
            connection.ExecuteNonQuery(
@"alter table Fluxo add column Pasta BIGINT");
            connection.ExecuteNonQuery(
@"alter table FluxoPasta add index (Autor), add constraint FluxoPastaAutorFk foreign key (Autor) references Autor (Id)");
            // This constraint needs both FluxoPasta and the new Pasta column, so it must stay
            // after the first two statements. Existing Fluxo rows hold null and pass.
            connection.ExecuteNonQuery(
@"alter table Fluxo add index (Pasta), add constraint FK_Fluxo_Pasta foreign key (Pasta) references FluxoPasta (Id)");

        }
    }
}
