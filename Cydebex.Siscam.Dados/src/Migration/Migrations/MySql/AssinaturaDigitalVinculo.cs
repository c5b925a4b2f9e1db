/*
 * Creates ArquivoAssinaturaDigitalVinculos on MySQL, linking two ArquivoAssinaturaDigital rows as
 * Pai and Filho.
 */
using System.Data.Common;
using NHibernate.Cfg;
using Cydebex.Siscam.Dados.Migration;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20221019111054_AssinaturaDigitalVinculo", "2.1.0.14", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class AssinaturaDigitalVinculo : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            // Both ends are required. No unique key covers the pair and no check compares the two
            // ends, so a pair may repeat and a row may link to itself.
            connection.ExecuteNonQuery(
@"create table ArquivoAssinaturaDigitalVinculos (Id BIGINT NOT NULL AUTO_INCREMENT, Versao INTEGER, Pai BIGINT NOT NULL, Filho BIGINT NOT NULL, primary key (Id)) ENGINE=InnoDB");

            connection.ExecuteNonQuery(
@"alter table ArquivoAssinaturaDigitalVinculos add index (Pai), add constraint FK_ArqAssDigVinc_Pai foreign key (Pai) references ArquivoAssinaturaDigital (Id)");

            // Both constraints reference the same table, so deleting a record is blocked while it
            // is either end of a link.
            connection.ExecuteNonQuery(
@"alter table ArquivoAssinaturaDigitalVinculos add index (Filho), add constraint FK_ArqAssDigVinc_Filho foreign key (Filho) references ArquivoAssinaturaDigital (Id)");
        }
    }
}
