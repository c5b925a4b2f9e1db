/*
 * Adds an Iniciativa integer to ProtocoloInternoAutor on MySQL. The default fills existing rows
 * with 0, but the column stays nullable, so an explicit null is still accepted.
 */
using System.Data.Common;
using NHibernate.Cfg;
using Cydebex.Siscam.Dados.Migration;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20210423135327_ProtocoloInternoAutorIniciativa", "2.1.0.4", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class ProtocoloInternoAutorIniciativa : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery(
@"alter table ProtocoloInternoAutor add column Iniciativa INTEGER default 0");
        }
    }
}
