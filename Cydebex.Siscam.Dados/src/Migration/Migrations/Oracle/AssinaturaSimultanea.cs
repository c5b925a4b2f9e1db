/*
 * Adds the one-digit EnviarDocumentoParaAssinaturaSimultanea column to TipoDocumento on Oracle.
 * Existing rows hold null, and with no try, a failure propagates to the caller.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20250228155915_AssinaturaSimultanea", "2.1.0.29", Dialect = typeof(Oracle10gDialectEx))]
    internal class AssinaturaSimultanea : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery(@"alter table TipoDocumento add EnviarDocumentoParaAssinaturaSimultanea NUMBER(1,0)");
        }
    }
}
