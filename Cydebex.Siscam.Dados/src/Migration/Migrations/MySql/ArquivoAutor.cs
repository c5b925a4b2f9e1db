/*
 * Creates ArquivoAutor on MySQL and registers the Certificados module of type 181 under the module
 * of type 44, granting it to Administradores only.
 */
using System.Data.Common;
using NHibernate.Cfg;
using Cydebex.Siscam.Dados.Migration;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20210628095855_ArquivoAutor", "2.1.0.6", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class ArquivoAutor : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            // Id has no AUTO_INCREMENT and is also a foreign key to Arquivo(Id). Each row
            // therefore shares its key with an existing Arquivo row, and there is at most one row
            // per Arquivo.
            connection.ExecuteNonQuery(
@"create table ArquivoAutor (Id BIGINT not null, TipoArquivo INTEGER, Autor BIGINT, primary key (Id)) ENGINE=InnoDB");
            connection.ExecuteNonQuery(
@"alter table ArquivoAutor add index (Id), add constraint FK5882F2E81321535E foreign key (Id) references Arquivo (Id)");
            connection.ExecuteNonQuery(
@"alter table ArquivoAutor add index (Autor), add constraint FK_ArquivoAutor_Autor foreign key (Autor) references Autor (Id)");
            connection.ExecuteNonQuery(
            @"INSERT INTO modulo(versao,nome,tipo,filho,ativo) values(1,'Certificados',181,1,1)");

            // Both subqueries must return exactly one row. If the parent of type 44 is missing,
            // pai gets null.
            connection.ExecuteNonQuery(
                @"INSERT INTO modulovinculo (versao, indice, pai, filho) VALUES (1, 0, " +
                "(SELECT id FROM modulo WHERE tipo = 44), (SELECT id FROM modulo WHERE tipo = 181))");

            connection.ExecuteNonQuery(
                "INSERT INTO Permissao(Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT  " + 
                "1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE tipo = 181) AS Modulo, 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores')");

        }
    }
}
