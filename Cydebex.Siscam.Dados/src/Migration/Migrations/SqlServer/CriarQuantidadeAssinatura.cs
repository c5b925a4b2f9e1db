/*
 * Creates QuantidadeAssinatura, which stores two signature counts for each pairing of a
 * TipoDocumento and an Autor, with a foreign key for each side.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20240822135340_CriarQuantidadeAssinatura", versionString: "2.1.0.25", Dialect = typeof(MsSql2008DialectEx))]
    internal class CriarQuantidadeAssinatura : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            // Both counts are nullable, while TipoDocumento and Autoria are required. No unique
            // constraint is created, so the same type and author pair may appear on more than one
            // row.
            Extensions.ExecuteNonQuery(connection, "create table QuantidadeAssinatura (Id BIGINT IDENTITY NOT NULL, Versao INT null, TipoDocumento BIGINT not null, Autoria BIGINT not null, QuantidadeAssinatura INT null, QuantidadeAssinaturaConjunta INT null, primary key (Id))");
            Extensions.ExecuteNonQuery(connection, "alter table QuantidadeAssinatura add constraint FKD2ED9E0745F428E6 foreign key (TipoDocumento) references TipoDocumento");
            Extensions.ExecuteNonQuery(connection, "alter table QuantidadeAssinatura add constraint FKD2ED9E076B42D85A foreign key (Autoria) references Autor");
        }
    }
}
