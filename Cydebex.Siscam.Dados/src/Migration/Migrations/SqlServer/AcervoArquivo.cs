/*
 * Creates AcervoArquivo, which links Acervo records to Arquivo records, with a foreign key on each
 * column.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20201022092725_AcervoArquivo", versionString: "2.0.0.4", Dialect = typeof(MsSql2008DialectEx))]
    internal class AcervoArquivo : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            // Both link columns allow null, and the foreign keys check only non-null values. No
            // unique constraint is created, so the same Acervo and Arquivo pair can be stored
            // twice.
            Extensions.ExecuteNonQuery(connection , @"create table AcervoArquivo (Id BIGINT IDENTITY NOT NULL, Versao INT null, Acervo BIGINT null, Arquivo BIGINT null, primary key (Id))");
            Extensions.ExecuteNonQuery(connection , @"alter table AcervoArquivo add constraint AcervoFk foreign key (Acervo) references Acervo");
            Extensions.ExecuteNonQuery(connection , @"alter table AcervoArquivo add constraint ArquivoFk foreign key (Arquivo) references Arquivo");
        }
    }
}
