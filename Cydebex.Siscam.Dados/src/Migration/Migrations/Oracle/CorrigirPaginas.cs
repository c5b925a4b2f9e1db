/*
 * Makes zero the default page count for files and replaces stored null counts with zero.
 */
using System;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20230420152209_CorrigirPaginas", "2.1.0.18", Dialect = typeof(Oracle10gDialectEx))]
    class CorrigirPaginas : Migration
    {
        public override void Up(NHibernate.Cfg.Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                // The new default applies only to later inserts that omit Paginas. The update
                // below is what changes rows already stored, including those left null by the
                // ArquivoPaginas migration.
                connection.ExecuteNonQuery(@"alter table arquivo MODIFY paginas DEFAULT 0 ");

                connection.ExecuteNonQuery(@"UPDATE arquivo SET Paginas = 0 WHERE Paginas IS NULL");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
