/*
 * Extends Sessao with URLVideo and HoraTermino, registers a type-200 module, creates the
 * PermissaoDocumento link between Entidade and Documento with its sequence, and adds
 * ControlarAcesso to Documento.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20241121154959_CriarCamposURLSessaoEDataTerminoTabelaSessao_CriarTabelaPermissaoDocumento", "2.1.0.26", Dialect = typeof(Oracle10gDialectEx))]
    internal class CriarCamposURLSessaoEDataTerminoTabelaSessao_CriarTabelaPermissaoDocumento : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            // There is no try here, so a failing statement propagates to the caller, while DDL
            // that already ran stays committed.
            connection.ExecuteNonQuery(@"ALTER TABLE Sessao ADD URLVideo VARCHAR2(255)");
            connection.ExecuteNonQuery(@"ALTER TABLE Sessao ADD HoraTermino TIMESTAMP(4)");
            // Unquoted names are case-insensitive in Oracle, so moduloseq is the same sequence as
            // ModuloSeq.
            connection.ExecuteNonQuery(@"INSERT INTO Modulo (Id, Versao, Nome, Tipo, Filho, Ativo) VALUES (moduloseq.NEXTVAL, 1, 'Configurações - Globais', 200, 0, 1)");

            connection.ExecuteNonQuery(@"create table PermissaoDocumento (Id NUMBER(20,0) not null, Versao NUMBER(10,0), Entidade NUMBER(20,0) not null, Documento NUMBER(20,0) not null, primary key (Id))");
            connection.ExecuteNonQuery(@"alter table PermissaoDocumento add constraint FKF726BD7DC31D4332 foreign key (Entidade) references Entidade");
            connection.ExecuteNonQuery(@"alter table PermissaoDocumento add constraint FKF726BD7D6E1E7E9A foreign key (Documento) references Documento");
            connection.ExecuteNonQuery(@"create sequence PermissaoDocumentoSeq");

            connection.ExecuteNonQuery(@"alter table Documento add ControlarAcesso NUMBER(1,0)");
            // The new column starts null on every row. This update must follow the alter, and it
            // gives every existing document 0 so that no row is left null.
            connection.ExecuteNonQuery(@"UPDATE Documento SET ControlarAcesso = 0");
        }
    }
}
