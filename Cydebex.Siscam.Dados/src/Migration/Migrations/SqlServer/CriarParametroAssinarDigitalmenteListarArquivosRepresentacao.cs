/*
 * Registers module type 198 with Filho 0 and Ativo 1.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20240617091337_CriarParametroAssinarDigitalmenteListarArquivosRepresentacao", versionString: "2.1.0.24", Dialect = typeof(MsSql2008DialectEx))]
    internal class CriarParametroAssinarDigitalmenteListarArquivosRepresentacao : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            // No menu entry, module link or permission is added for this module, and its Versao
            // starts at 1.
            Extensions.ExecuteNonQuery(connection, "INSERT INTO modulo (versao, nome, tipo, filho, ativo) VALUES (1, 'Assinar Digitalmente - Listar autores representação', 198, 0, 1);");
        }
    }
}
