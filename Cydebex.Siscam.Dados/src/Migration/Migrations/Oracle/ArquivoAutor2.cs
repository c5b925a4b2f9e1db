/*
 * Links digital signature records to a Fluxo and registers a child module 'Certificados' with Tipo
 * 183 under the module with Tipo 46, granted to administrators only.
 */
using System;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20210628095939_ArquivoAutor2", "2.1.0.8", Dialect = typeof(Oracle10gDialectEx))]
    class ArquivoAutor2 : Migration
    {
        public override void Up(NHibernate.Cfg.Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                // The column is nullable, so existing signatures have no flow and the foreign key
                // can be added at once.
                connection.ExecuteNonQuery(@"alter table ArquivoAssinaturaDigital add Fluxo NUMBER(20,0)");
                connection.ExecuteNonQuery(@"alter table ArquivoAssinaturaDigital add constraint FK_ArqAssDig_Fluxo foreign key (Fluxo) references Fluxo");

                // Filho is 1 here, and the module is attached through ModuloVinculo at indice 0
                // rather than given a ModuloMenu entry. The link row finds both parent and child
                // by Tipo, so it must run after this insert.
                connection.ExecuteNonQuery(@"INSERT INTO modulo(id,versao,nome,tipo,filho,ativo) values(ModuloSeq.NEXTVAL,1,'Certificados', 183, 1, 1)");
                connection.ExecuteNonQuery(@"INSERT INTO modulovinculo (id,versao, indice, pai, filho) VALUES (ModuloVinculoSeq.NEXTVAL, 1, 0, (SELECT id FROM modulo WHERE tipo = 46), (SELECT id FROM modulo WHERE tipo = 183))");
                // Only entities named 'Administradores' receive a permission row, one each with
                // all three rights.
                connection.ExecuteNonQuery(@"INSERT INTO Permissao(id,Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT PermissaoSeq.NEXTVAL,1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE tipo = 183) AS Modulo, 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores')");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
