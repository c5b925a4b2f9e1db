/*
 * Registers a menu module under the 'Sistema' menu and grants it to two entities. The Modulo row
 * is inserted first because the ModuloMenu and Permissao inserts locate it by Tipo 158. If that
 * insert throws, the remaining two statements are skipped.
 */
using System;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20200127145700_ModuloFavoritos", "2.0.0.2", Dialect = typeof(Oracle10gDialectEx))]
    class ModuloFavoritos : Migration
    {
        public override void Up(Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                connection.ExecuteNonQuery(@"INSERT INTO Modulo(Id, Versao, Nome, Tipo, Filho, Ativo) VALUES (moduloseq.NEXTVAL, 1, 'Favoritos', 158, 0, 1)");
                connection.ExecuteNonQuery(@"INSERT INTO ModuloMenu(Id, Versao, Menu, Modulo, Rota, Oculto) VALUES (modulomenuseq.NEXTVAL, 1, (SELECT id FROM tipo WHERE tipo = 0 AND descricao = 'Sistema'), (SELECT id FROM modulo WHERE tipo = 158), null, 0)");
                // Inserts one permission row per matching entity, so zero, one or two rows
                // depending on which of the two names exist.
                connection.ExecuteNonQuery(@"INSERT INTO Permissao(Id, Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT PermissaoSeq.NEXTVAL AS Id, 1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE tipo = 158) AS Modulo, 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores', 'Secretaria')");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
