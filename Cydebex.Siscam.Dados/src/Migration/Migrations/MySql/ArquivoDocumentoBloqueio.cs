/*
 * Creates ArquivoDocumentoBloqueado on MySQL, pairing an ArquivoDocumento row with an Entidade
 * row, both required and enforced by foreign keys.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20200804100144_ArquivoDocumentoBloqueio", "2.0.0.3", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class ArquivoDocumentoBloqueio : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            // No unique key covers Arquivo and Entidade, so the same pair can be stored more than
            // once.
            connection.ExecuteNonQuery(
@"create table ArquivoDocumentoBloqueado (Id BIGINT NOT NULL AUTO_INCREMENT, Versao INTEGER, Arquivo BIGINT not null, Entidade BIGINT not null, primary key (Id)) ENGINE=InnoDB");
            // The Arquivo column references ArquivoDocumento, not the Arquivo table.
            connection.ExecuteNonQuery(
@"alter table ArquivoDocumentoBloqueado add index (Arquivo), add constraint FKE958B4FDD783DC88 foreign key (Arquivo) references ArquivoDocumento (Id)");
            connection.ExecuteNonQuery(
                @"alter table ArquivoDocumentoBloqueado add index (Entidade), add constraint FKE958B4FDC31D4332 foreign key (Entidade) references Entidade (Id)");

        }
    }
}
