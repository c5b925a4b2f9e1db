/*
 * Registers the 'Protocolo Externo' module in the 'Protocolo' menu and grants full rights to
 * administrators.
 */
using System;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20220224084923_ProtocoloExterno", "2.1.0.9", Dialect = typeof(Oracle10gDialectEx))]
    class ProtocoloExterno : Migration
    {
        public override void Up(NHibernate.Cfg.Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                // Filho is 0, so it is placed through ModuloMenu. The next two inserts find it by
                // Tipo 189, so a second Modulo row with that Tipo would make their subqueries
                // fail.
                connection.ExecuteNonQuery(@"INSERT INTO modulo(id,versao,nome,tipo,filho,ativo) values(ModuloSeq.NEXTVAL,1,'Protocolo Externo', 189, 0, 1)");

                // If no Tipo row has Tipo 0 and Descricao 'Protocolo', Menu is stored as null.
                connection.ExecuteNonQuery(@"INSERT INTO ModuloMenu (Id, Versao, Menu, Modulo, Rota, Oculto) VALUES (ModuloMenuSeq.NEXTVAL, 1, (SELECT Id FROM Tipo WHERE Tipo = 0 AND Descricao like 'Protocolo'), (SELECT Id FROM Modulo WHERE Tipo = 189), null, 0)");
                connection.ExecuteNonQuery(@"INSERT INTO Permissao(id,Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT PermissaoSeq.NEXTVAL,1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE tipo = 189) AS Modulo, 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores')");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
