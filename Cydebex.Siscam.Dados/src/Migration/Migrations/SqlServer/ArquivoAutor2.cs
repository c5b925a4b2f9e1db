/*
 * Adds an optional Fluxo link to ArquivoAssinaturaDigital, registers module type 183 as a child of
 * module type 46, and grants the Administradores entity full rights on the new module.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20210628095858_ArquivoAutor2", versionString: "2.1.0.6", Dialect = typeof(MsSql2008DialectEx))]
    internal class ArquivoAutor2 : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            Extensions.ExecuteNonQuery(connection , @"alter table ArquivoAssinaturaDigital add Fluxo BIGINT");
            Extensions.ExecuteNonQuery(connection , @"alter table ArquivoAssinaturaDigital add constraint FK_ArqAssDig_Fluxo foreign key (Fluxo) references Fluxo");
            Extensions.ExecuteNonQuery(connection , @"INSERT INTO modulo(versao,nome,tipo,filho,ativo) values(1,'Certificados',183,1,1)");
            // The scalar subqueries find modules by tipo, so the insert above must run first. A
            // tipo with no row gives null, and a tipo that matches several rows makes SQL Server
            // raise an error.
            Extensions.ExecuteNonQuery(connection , @"INSERT INTO modulovinculo (versao, indice, pai, filho) VALUES (1, 0, (SELECT id FROM modulo WHERE tipo = 46), (SELECT id FROM modulo WHERE tipo = 183))");
            Extensions.ExecuteNonQuery(connection , @"INSERT INTO Permissao(Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT  1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE tipo = 183) AS Modulo, 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores')");
        }
    }
}
