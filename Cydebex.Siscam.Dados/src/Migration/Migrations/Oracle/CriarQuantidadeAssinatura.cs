/*
 * Creates the QuantidadeAssinatura table on Oracle, keyed by Id and tied to TipoDocumento and
 * Autor through foreign keys, along with the QuantidadeAssinaturaSeq sequence.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20240822135459_CriarQuantidadeAssinatura", "2.1.0.25", Dialect = typeof(Oracle10gDialectEx))]
    internal class CriarQuantidadeAssinatura : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            // The statements run in order inside one try. Oracle commits each DDL statement on its
            // own, so a failure leaves the earlier steps applied, skips the rest and is rethrown.
            try
            {
                // The two count columns are nullable, while TipoDocumento and Autoria must always
                // be set.
                connection.ExecuteNonQuery(@"create table QuantidadeAssinatura (Id NUMBER(20,0) not null, Versao NUMBER(10,0), TipoDocumento NUMBER(20,0) not null, Autoria NUMBER(20,0) not null, QuantidadeAssinatura NUMBER(10,0), QuantidadeAssinaturaConjunta NUMBER(10,0), primary key (Id))");
                connection.ExecuteNonQuery(@"alter table QuantidadeAssinatura add constraint FKD2ED9E0745F428E6 foreign key (TipoDocumento) references TipoDocumento");
                connection.ExecuteNonQuery(@"alter table QuantidadeAssinatura add constraint FKD2ED9E076B42D85A foreign key (Autoria) references Autor");
                connection.ExecuteNonQuery(@"create sequence QuantidadeAssinaturaSeq");
            }
            catch { throw; }
        }
    }
}
