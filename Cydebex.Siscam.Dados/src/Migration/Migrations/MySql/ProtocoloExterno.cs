/*
 * Registers a module of type 189, places it in the Protocolo menu and grants full rights on it to
 * Administradores.
 */
using System.Data.Common;
using NHibernate.Cfg;
using Cydebex.Siscam.Dados.Migration;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20220224084850_ProtocoloExterno", "2.1.0.9", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class ProtocoloExterno : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery(
@"INSERT INTO modulo(versao,nome,tipo,filho,ativo) values(1,'Protocolo Externo',189,0,1)");
            
            // The menu row is found by tipo 0 and descricao Protocolo. If no such row exists, the
            // subquery yields null, and more than one match makes MySQL reject the insert.
            connection.ExecuteNonQuery(
                @"INSERT INTO modulomenu (versao, menu, modulo, rota, oculto) VALUES (1, (SELECT id FROM tipo WHERE tipo = 0 AND descricao like 'Protocolo'), (SELECT id FROM modulo WHERE tipo = 189), null, 0)");

            // One row is inserted per entidade named Administradores. If none exist, nothing is
            // inserted.
            connection.ExecuteNonQuery(
                "INSERT INTO Permissao(Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT  " +
                "1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE tipo = 189) AS Modulo, 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores')");
        }
    }
}
