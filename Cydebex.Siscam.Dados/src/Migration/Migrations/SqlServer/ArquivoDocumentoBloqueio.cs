/*
 * Creates ArquivoDocumentoBloqueado, which pairs an ArquivoDocumento row with an Entidade row, and
 * adds two foreign keys that tie each pairing to existing records.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20200804100146_ArquivoDocumentoBloqueio", versionString: "2.0.0.3", Dialect = typeof(MsSql2008DialectEx))]
    internal class ArquivoDocumentoBloqueio :  Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            // Arquivo and Entidade are not null, so every row must name both sides, while the
            // server generates Id as an identity value.
            Extensions.ExecuteNonQuery(connection , @"create table ArquivoDocumentoBloqueado (Id BIGINT IDENTITY NOT NULL, Versao INT null, Arquivo BIGINT not null, Entidade BIGINT not null, primary key (Id))");
            Extensions.ExecuteNonQuery(connection , @"alter table ArquivoDocumentoBloqueado add constraint FKE958B4FDD783DC88 foreign key (Arquivo) references ArquivoDocumento");
            Extensions.ExecuteNonQuery(connection , @"alter table ArquivoDocumentoBloqueado add constraint FKE958B4FDC31D4332 foreign key (Entidade) references Entidade");
        }
    }
}
