/*
 * Registers a module of type 158, places it in the Sistema menu and grants full rights on it to
 * Administradores and Secretaria. The inserts run in that order because each later one finds the
 * module by its type.
 */
using System.Data.Common;

using NHibernate.Cfg;

using Cydebex.Siscam.Dados.Migration;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20200127145700_ModuloFavoritos", "2.0.0.2", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class ModuloFavoritos : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery(
"INSERT INTO Modulo(Versao, Nome, Tipo, Filho, Ativo) VALUES (1, 'Favoritos', 158, 0, 1)");
            
            // Both subqueries must match exactly one row. This one uses = where TemplateDocumento
            // uses like for the same Sistema lookup.
            connection.ExecuteNonQuery(
"INSERT INTO ModuloMenu(Versao, Menu, Modulo, Rota, Oculto) VALUES (1, (SELECT id FROM tipo WHERE tipo = 0 AND descricao = 'Sistema'), (SELECT id FROM modulo WHERE tipo = 158), null, 0)");

            connection.ExecuteNonQuery(
                @"INSERT INTO Permissao(Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT " 
                + " 1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE tipo = 158) AS Modulo, " 
                + " 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores', 'Secretaria')");
        }
    }
}
