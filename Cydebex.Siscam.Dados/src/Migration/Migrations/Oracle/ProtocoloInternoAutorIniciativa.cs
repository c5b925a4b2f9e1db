/*
 * Adds an Iniciativa number to internal-protocol authors. Existing rows receive the default 0, as
 * do later inserts that omit it, but the column stays nullable.
 */
using System;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20210423135406_ProtocoloInternoAutorIniciativa", "2.1.0.4", Dialect = typeof(Oracle10gDialectEx))]
    class ProtocoloInternoAutorIniciativa : Migration
    {
        public override void Up(NHibernate.Cfg.Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                connection.ExecuteNonQuery(@"alter table ProtocoloInternoAutor add Iniciativa NUMBER(10,0) default 0");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
