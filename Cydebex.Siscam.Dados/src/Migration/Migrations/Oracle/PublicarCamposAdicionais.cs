/*
 * Adds a Publicar flag to document-type fields and sets it to 1 on every existing row.
 */
using System;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20240403163135_PublicarCamposAdicionais", "2.1.0.20", Dialect = typeof(Oracle10gDialectEx))]
    class PublicarCamposAdicionais : Migration
    {
        public override void Up(Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                connection.ExecuteNonQuery(@"alter table TipoDocumentoCampo add Publicar NUMBER(1,0) default 1");
                // With no WHERE clause, every stored row ends at 1, while later inserts that omit
                // the column take the default 1.
                connection.ExecuteNonQuery(@"update TipoDocumentoCampo set Publicar = 1");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
