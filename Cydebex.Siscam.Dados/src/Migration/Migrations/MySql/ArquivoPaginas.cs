/*
 * Adds a nullable integer Paginas column to Arquivo, so existing rows get NULL. CorrigirPaginas
 * later replaces those NULLs with 0.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20230331103301_ArquivoPaginas", "2.1.0.17", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class ArquivoPaginas : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery("alter table Arquivo add column Paginas int NULL"); 
        }
    }
}
