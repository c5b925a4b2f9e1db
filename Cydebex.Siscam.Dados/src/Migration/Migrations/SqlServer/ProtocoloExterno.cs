/*
 * Registers module type 189, places it in the menu whose Tipo row has tipo 0 and description
 * Protocolo, and grants the Administradores entity full rights on it.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20220224084850_ProtocoloExterno", versionString: "2.1.0.9", Dialect = typeof(MsSql2008DialectEx))]
    internal class ProtocoloExterno : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            Extensions.ExecuteNonQuery(connection , @"INSERT INTO modulo(versao,nome,tipo,filho,ativo) values(1,'Protocolo Externo',189,0,1)");
            // Rota is left null and Oculto is 0. The menu and module ids come from subqueries, so
            // a missing row gives null and a duplicate match raises an error.
            Extensions.ExecuteNonQuery(connection , @"INSERT INTO modulomenu (versao, menu, modulo, rota, oculto) VALUES (1, (SELECT id FROM tipo WHERE tipo = 0 AND descricao like 'Protocolo'), (SELECT id FROM modulo WHERE tipo = 189), null, 0)");
            Extensions.ExecuteNonQuery(connection , @"INSERT INTO Permissao(Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT  1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE tipo = 189) AS Modulo, 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores')");
        }
    }
}
