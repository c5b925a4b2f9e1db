/*
 * Registers a third 'Certificados' child module, Tipo 193, under the module with Tipo 42, and
 * grants it to administrators.
 */
using System;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20221027133037_ArquivoAutor3", "2.1.0.16", Dialect = typeof(Oracle10gDialectEx))]
    class ArquivoAutor3 : Migration
    {
        public override void Up(NHibernate.Cfg.Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                // Modules are told apart by Tipo, not by Nome, so the repeated name is accepted.
                // The next two inserts select Tipo 193 and must run after this one.
                connection.ExecuteNonQuery(@"INSERT INTO modulo(id,versao,nome,tipo,filho,ativo) values(ModuloSeq.NEXTVAL,1,'Certificados', 193, 1, 1)");
                connection.ExecuteNonQuery(@"INSERT INTO modulovinculo (id,versao, indice, pai, filho) VALUES (ModuloVinculoSeq.NEXTVAL, 1, 0, (SELECT id FROM modulo WHERE tipo = 42), (SELECT id FROM modulo WHERE tipo = 193))");
                // Adds one row per 'Administradores' entity, each with all three rights.
                connection.ExecuteNonQuery(@"INSERT INTO Permissao(id,Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT PermissaoSeq.NEXTVAL,1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE tipo = 193) AS Modulo, 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores')");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
