/*
 * Registers module type 193 as a child of module type 42 and gives the Administradores entity
 * inclusion, change and deletion rights on it.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20221027133006_ArquivoAutor3", versionString: "2.1.0.16", Dialect = typeof(MsSql2008DialectEx))]
    internal class ArquivoAutor3 : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            Extensions.ExecuteNonQuery(connection , @"INSERT INTO modulo(versao,nome,tipo,filho,ativo) values(1,'Certificados',193,1,1)");
            // The subqueries look modules up by tipo, so this insert must follow the one above. A
            // tipo with no row gives null, and a tipo that matches several rows makes SQL Server
            // raise an error.
            Extensions.ExecuteNonQuery(connection , @"INSERT INTO modulovinculo (versao, indice, pai, filho) VALUES (1, 0, (SELECT id FROM modulo WHERE tipo = 42), (SELECT id FROM modulo WHERE tipo = 193))");
            Extensions.ExecuteNonQuery(connection , @"INSERT INTO Permissao(Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT  1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE tipo = 193) AS Modulo, 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores')");
        }
    }
}
