/*
 * Adds a required Protegido flag to document files and to internal-protocol files.
 */
using System;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20201013105645_ProtegerArquivos", "2.0.0.4", Dialect = typeof(Oracle10gDialectEx))]
    class ProtegerArquivos : Migration
    {
        public override void Up(NHibernate.Cfg.Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                // The default 0 is written into every existing row, which is what lets NOT NULL be
                // added to a populated table. If this alter fails, the second one is skipped.
                connection.ExecuteNonQuery("alter table ArquivoDocumento add Protegido NUMBER(1,0) default 0 not null");
                connection.ExecuteNonQuery("alter table ProtocoloInternoArquivo add Protegido NUMBER(1,0) default 0 not null");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
