/*
 * Adds an optional SubTipo link from Atribuicao to SubTipoDocumento.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20220519105815_AtribuicaoSubTipo", versionString: "2.1.0.11", Dialect = typeof(MsSql2008DialectEx))]
    internal class AtribuicaoSubTipo : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            // The column is nullable and has no default, so existing Atribuicao rows keep null and
            // pass the foreign key check added next.
            Extensions.ExecuteNonQuery(connection , @"alter table Atribuicao add SubTipo BIGINT");
            Extensions.ExecuteNonQuery(connection , @"alter table Atribuicao add constraint FK_Atribuicao_SubTipo foreign key (SubTipo) references SubTipoDocumento");
        }
    }
}
