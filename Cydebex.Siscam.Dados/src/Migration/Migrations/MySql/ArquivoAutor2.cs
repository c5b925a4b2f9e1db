/*
 * Adds a nullable Fluxo link to ArquivoAssinaturaDigital, then registers the Certificados module
 * of type 183 as a child of the module of type 46 and grants it to Administradores. Each insert
 * after the first finds modules by their type value, so those values must be unique in modulo.
 */
using System.Data.Common;
using NHibernate.Cfg;
using Cydebex.Siscam.Dados.Migration;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20210628095855_ArquivoAutor2", "2.1.0.8", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class ArquivoAutor2 : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery(
@"alter table ArquivoAssinaturaDigital add column Fluxo BIGINT");

            connection.ExecuteNonQuery(
@"alter table ArquivoAssinaturaDigital add index (Fluxo), add constraint FK_ArqAssDig_Fluxo foreign key (Fluxo) references Fluxo (Id)");

            // Filho is 1, and the module is linked through modulovinculo at index 0 instead of
            // through a modulomenu row.
            connection.ExecuteNonQuery(
@"INSERT INTO modulo(versao,nome,tipo,filho,ativo) values(1,'Certificados',183,1,1)");

            connection.ExecuteNonQuery(
@"INSERT INTO modulovinculo (versao, indice, pai, filho) VALUES (1, 0, (SELECT id FROM modulo WHERE tipo = 46), (SELECT id FROM modulo WHERE tipo = 183))");

            connection.ExecuteNonQuery(
                "INSERT INTO Permissao(Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT  " +
                "1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE tipo = 183) AS Modulo, 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores')");
        }
    }
}
