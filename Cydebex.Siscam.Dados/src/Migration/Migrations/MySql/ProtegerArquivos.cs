/*
 * Adds a required Protegido column to both ArquivoDocumento and ProtocoloInternoArquivo on MySQL.
 */
using System.Data.Common;

using NHibernate.Cfg;

using Cydebex.Siscam.Dados.Migration;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20201013105609_ProtegerArquivos", "2.0.0.4", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class ProtegerArquivos : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            // The default of 0 fills every existing row during the alter, so no separate update is
            // needed before not null applies.
            connection.ExecuteNonQuery(
@"alter table ArquivoDocumento add column Protegido TINYINT(1) default 0 not null");

            connection.ExecuteNonQuery(
                @"alter table ProtocoloInternoArquivo add column Protegido TINYINT(1) default 0 not null");
        }
    }
}
