/*
 * Adds an optional SubTipo link from Atribuicao to SubTipoDocumento on MySQL.
 */
using System.Data.Common;
using NHibernate.Cfg;
using Cydebex.Siscam.Dados.Migration;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20220519105811_AtribuicaoSubTipo", "2.1.0.11", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class AtribuicaoSubTipo : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery(
@"alter table Atribuicao add column SubTipo BIGINT");
            
            // The column must exist before this constraint. Existing rows hold null, so the
            // foreign key is accepted on them.
            connection.ExecuteNonQuery(
                @"alter table Atribuicao add index (SubTipo), add constraint FK_Atribuicao_SubTipo foreign key (SubTipo) references SubTipoDocumento (Id)");
        }
    }
}
