/*
 * Creates AcervoArquivo on MySQL, a link table between Acervo and Arquivo rows with a foreign key
 * on each side.
 */
using System.Data.Common;
using NHibernate.Cfg;
using Cydebex.Siscam.Dados.Migration;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20201022092721_AcervoArquivo", "2.0.0.4", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class AcervoArquivo : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            // Both link columns are nullable and no unique key covers the pair, so a row may be
            // half empty and a pair may repeat.
            connection.ExecuteNonQuery(
@"create table AcervoArquivo (Id BIGINT NOT NULL AUTO_INCREMENT, Versao INTEGER, Acervo BIGINT, Arquivo BIGINT, primary key (Id)) ENGINE=InnoDB");
            connection.ExecuteNonQuery(
@"alter table AcervoArquivo add index (Acervo), add constraint AcervoFk foreign key (Acervo) references Acervo (Id)");
            connection.ExecuteNonQuery(
@"alter table AcervoArquivo add index (Arquivo), add constraint ArquivoFk foreign key (Arquivo) references Arquivo (Id)");
        }
    }
}
