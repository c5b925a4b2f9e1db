/*
 * Creates QuantidadeAssinatura, which holds two nullable signature counts per document type and
 * author, with an indexed foreign key to TipoDocumento and to Autor.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20240822135337_CriarQuantidadeAssinatura", "2.1.0.25", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class CriarQuantidadeAssinatura : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            // No unique key covers TipoDocumento and Autoria together, so the same pair can appear
            // in several rows.
            connection.ExecuteNonQuery("create table QuantidadeAssinatura (Id BIGINT NOT NULL AUTO_INCREMENT, Versao INTEGER, TipoDocumento BIGINT not null, Autoria BIGINT not null, QuantidadeAssinatura INTEGER, QuantidadeAssinaturaConjunta INTEGER, primary key (Id)) ENGINE=InnoDB");
            connection.ExecuteNonQuery("alter table QuantidadeAssinatura add index (TipoDocumento), add constraint FKD2ED9E0745F428E6 foreign key (TipoDocumento) references TipoDocumento (Id)");
            // The Autoria column references the Autor table.
            connection.ExecuteNonQuery("alter table QuantidadeAssinatura add index (Autoria), add constraint FKD2ED9E076B42D85A foreign key (Autoria) references Autor (Id)");
        }
    }
}
