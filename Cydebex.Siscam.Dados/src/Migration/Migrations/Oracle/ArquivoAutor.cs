/*
 * Adds a table that gives a file a type number and an author. It also registers another
 * 'Certificados' child module, Tipo 181 under Tipo 44, granted to administrators.
 */
using System;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20210628095939_ArquivoAutor", "2.1.0.6", Dialect = typeof(Oracle10gDialectEx))]
    class ArquivoAutor : Migration
    {
        public override void Up(NHibernate.Cfg.Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                // Id is both the primary key and a foreign key to Arquivo, so each row extends an
                // existing Arquivo row with the same Id. No sequence is created for it, and it has
                // no Versao column.
                connection.ExecuteNonQuery(@"create table ArquivoAutor (Id NUMBER(20,0) not null, TipoArquivo NUMBER(10,0), Autor NUMBER(20,0), primary key (Id))");
                connection.ExecuteNonQuery(@"alter table ArquivoAutor add constraint FK5882F2E81321535E foreign key (Id) references Arquivo");
                connection.ExecuteNonQuery(@"alter table ArquivoAutor add constraint FK_ArquivoAutor_Autor foreign key (Autor) references Autor");

                // All steps share one try, so if a table statement above fails, this module is
                // never registered.
                connection.ExecuteNonQuery(@"INSERT INTO modulo(id,versao,nome,tipo,filho,ativo) values(ModuloSeq.NEXTVAL,1,'Certificados', 181, 1, 1)");
                connection.ExecuteNonQuery(@"INSERT INTO modulovinculo (id,versao, indice, pai, filho) VALUES (ModuloVinculoSeq.NEXTVAL, 1, 0, (SELECT id FROM modulo WHERE tipo = 44), (SELECT id FROM modulo WHERE tipo = 181))");
                // If no 'Administradores' entity exists, this insert adds no rows and raises
                // nothing, leaving the module without any permission.
                connection.ExecuteNonQuery(@"INSERT INTO Permissao(id,Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT PermissaoSeq.NEXTVAL,1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE tipo = 181) AS Modulo, 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores')");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
