/*
 * Registers a Favoritos module (Tipo 158) under the Sistema menu and grants it to the
 * Administradores and Secretaria entities, adding no tables.
 */
using NHibernate.Dialect;
using System.Data.Common;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer
{
    [MigrationAttribute("20200127145700_ModuloFavoritos", "2.0.0.2", Dialect = typeof(MsSql2008DialectEx))]
    class ModuloFavoritos : Migration
    {
        #region Métodos de Acesso Pública
        public override void Up(NHibernate.Cfg.Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery("INSERT INTO Modulo(Versao, Nome, Tipo, Filho, Ativo) VALUES (1, 'Favoritos', 158, 0, 1)");
            // The menu lookup here uses equality; either subquery returning several rows makes the
            // insert fail.
            connection.ExecuteNonQuery("INSERT INTO ModuloMenu(Versao, Menu, Modulo, Rota, Oculto) VALUES (1, (SELECT id FROM tipo WHERE tipo = 0 AND descricao = 'Sistema'), (SELECT id FROM modulo WHERE tipo = 158), null, 0)");
            // Inserts one permission row per matching entity, and none if neither name exists.
            connection.ExecuteNonQuery("INSERT INTO Permissao(Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT 1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE tipo = 158) AS Modulo, 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores', 'Secretaria')");
        }
        #endregion
    }
}
