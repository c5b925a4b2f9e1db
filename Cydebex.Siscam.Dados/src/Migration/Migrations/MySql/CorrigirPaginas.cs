/*
 * Gives Arquivo.Paginas a default of 0, moves it to sit after Publicar, and turns the NULLs left
 * by ArquivoPaginas into 0.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20230420152209_CorrigirPaginas", "2.1.0.18", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class CorrigirPaginas : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery("ALTER TABLE arquivo MODIFY COLUMN Paginas int(11) NULL DEFAULT 0 AFTER `Publicar`");
            // The DEFAULT set above applies only to later inserts, so rows that are already NULL
            // need this update.
            connection.ExecuteNonQuery("UPDATE arquivo SET Paginas = 0 WHERE Paginas IS NULL");
        }
    }
}
