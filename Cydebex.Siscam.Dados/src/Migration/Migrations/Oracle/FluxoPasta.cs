/*
 * Adds folders owned by an author and lets each flow sit in at most one folder.
 */
using System;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20211227090552_FluxoPasta", "2.1.0.8", Dialect = typeof(Oracle10gDialectEx))]
    class FluxoPasta : Migration
    {
        public override void Up(NHibernate.Cfg.Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                connection.ExecuteNonQuery(@"create table FluxoPasta (Id NUMBER(20,0) not null, Versao NUMBER(10,0), Nome VARCHAR2(100), Autor NUMBER(20,0) not null, primary key (Id))");
                connection.ExecuteNonQuery(@"alter table Fluxo add Pasta NUMBER(20,0)");
                connection.ExecuteNonQuery(@"alter table FluxoPasta add constraint FluxoPastaAutorFk foreign key (Autor) references Autor");
                // This key can only be added after FluxoPasta exists and Fluxo has its Pasta
                // column. Pasta is nullable, so existing flows start outside any folder.
                connection.ExecuteNonQuery(@"alter table Fluxo add constraint FK_Fluxo_Pasta foreign key (Pasta) references FluxoPasta");
                // The sequence is created last, so any earlier failure leaves FluxoPasta without
                // one.
                connection.ExecuteNonQuery(@"create sequence FluxoPastaSeq");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
