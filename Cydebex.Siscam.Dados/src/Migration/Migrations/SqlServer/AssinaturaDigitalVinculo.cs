/*
 * Creates ArquivoAssinaturaDigitalVinculos, a link table that joins two ArquivoAssinaturaDigital
 * rows as Pai and Filho.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20221019111057_AssinaturaDigitalVinculo", versionString: "2.1.0.14", Dialect = typeof(MsSql2008DialectEx))]
    internal class AssinaturaDigitalVinculo : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            // Pai and Filho both reference the same table and are not null, so each link needs two
            // existing signature rows. Nothing here stops a row from linking to itself or the same
            // pair from being stored twice.
            Extensions.ExecuteNonQuery(connection , @"create table ArquivoAssinaturaDigitalVinculos (Id BIGINT IDENTITY NOT NULL, Versao INT null, Pai BIGINT NOT NULL, Filho BIGINT NOT NULL, primary key (Id))");
            Extensions.ExecuteNonQuery(connection , @"alter table ArquivoAssinaturaDigitalVinculos add constraint FK_ArqAssDigVinc_Pai foreign key (Pai) references ArquivoAssinaturaDigital");
            Extensions.ExecuteNonQuery(connection , @"alter table ArquivoAssinaturaDigitalVinculos add constraint FK_ArqAssDigVinc_Filho foreign key (Filho) references ArquivoAssinaturaDigital");
        }
    }
}
