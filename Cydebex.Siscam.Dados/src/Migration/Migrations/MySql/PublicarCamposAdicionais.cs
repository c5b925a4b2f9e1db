/*
 * Adds a Publicar flag to TipoDocumentoCampo with a default of 1, then sets it to 1 on every
 * existing row.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20240403163026_PublicarCamposAdicionais", "2.1.0.20", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class PublicarCamposAdicionais : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            // Rows inserted later that leave out Publicar also get 1 from the column default.
            connection.ExecuteNonQuery("alter table TipoDocumentoCampo add column Publicar TINYINT(1) default 1");
            connection.ExecuteNonQuery("update TipoDocumentoCampo set Publicar = 1");
        }
    }
}
