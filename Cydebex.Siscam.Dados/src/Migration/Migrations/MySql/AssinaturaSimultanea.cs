/*
 * Adds the flag EnviarDocumentoParaAssinaturaSimultanea to TipoDocumento without a default, so
 * existing document types get NULL rather than 0 or 1.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20250228155826_AssinaturaSimultanea", "2.1.0.29", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class AssinaturaSimultanea : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery("alter table TipoDocumento add column EnviarDocumentoParaAssinaturaSimultanea TINYINT(1)");
	}	
    }
}
