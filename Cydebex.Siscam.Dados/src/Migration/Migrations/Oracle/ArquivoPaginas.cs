/*
 * Adds a nullable page-count column to files. With a null default, old and new rows hold null
 * until CorrigirPaginas sets a default of zero and backfills them.
 */
using System;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20230331103301_ArquivoPaginas", "2.1.0.17", Dialect = typeof(Oracle10gDialectEx))]
    class ArquivoPaginas : Migration
    {
        public override void Up(NHibernate.Cfg.Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                connection.ExecuteNonQuery(@"alter table arquivo add paginas NUMBER(10,0) default NULL");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
