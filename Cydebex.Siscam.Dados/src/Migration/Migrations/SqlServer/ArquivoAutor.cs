/*
 * Creates ArquivoAutor as an extension of Arquivo that uses the same Id and links to Autor. It
 * then registers module type 181 under module type 44, with full Administradores permissions.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20210628095858_ArquivoAutor", versionString: "2.1.0.6", Dialect = typeof(MsSql2008DialectEx))]
    internal class ArquivoAutor : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            // Id is not an identity column. Because of the foreign key to Arquivo, each row reuses
            // the key of an existing Arquivo row, so one Arquivo has at most one ArquivoAutor.
            Extensions.ExecuteNonQuery(connection , @"create table ArquivoAutor (Id BIGINT not null, TipoArquivo INT null, Autor BIGINT null, primary key (Id))");
            Extensions.ExecuteNonQuery(connection , @"alter table ArquivoAutor add constraint FK5882F2E81321535E foreign key (Id) references Arquivo");
            Extensions.ExecuteNonQuery(connection , @"alter table ArquivoAutor add constraint FK_ArquivoAutor_Autor foreign key (Autor) references Autor");
            Extensions.ExecuteNonQuery(connection , @"INSERT INTO modulo(versao,nome,tipo,filho,ativo) values(1,'Certificados',181,1,1)");
            Extensions.ExecuteNonQuery(connection , @"INSERT INTO modulovinculo (versao, indice, pai, filho) VALUES (1, 0, (SELECT id FROM modulo WHERE tipo = 44), (SELECT id FROM modulo WHERE tipo = 181))");
            // One permission row is added for each Entidade named Administradores. If no such
            // entity exists, the module is registered without any permission.
            Extensions.ExecuteNonQuery(connection , @"INSERT INTO Permissao(Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT  1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE tipo = 181) AS Modulo, 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores')");
        }
    }
}
