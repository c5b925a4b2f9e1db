/*
 * Adds URLVideo and HoraTermino to Sessao, registers module type 200, and creates
 * PermissaoDocumento to pair an Entidade with a Documento. It also adds a ControlarAcesso flag to
 * Documento and sets it to 0 on every row.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20241121154922_CriarCamposURLSessaoEDataTerminoTabelaSessao_CriarTabelaPermissaoDocumento", versionString: "2.1.0.26", Dialect = typeof(MsSql2008DialectEx))]
    internal class CriarCamposURLSessaoEDataTerminoTabelaSessao_CriarTabelaPermissaoDocumento : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            Extensions.ExecuteNonQuery(connection, "ALTER TABLE Sessao ADD URLVideo NVARCHAR(255)");
            Extensions.ExecuteNonQuery(connection, "ALTER TABLE Sessao ADD HoraTermino DATETIME2");
            Extensions.ExecuteNonQuery(connection, "INSERT INTO Modulo (Versao, Nome, Tipo, Filho, Ativo) VALUES (1, 'Configurações - Globais', 200, 0, 1)");
            // Each PermissaoDocumento row needs an existing Entidade and an existing Documento,
            // which the two keys that follow enforce. The table must exist before those keys are
            // added.
            Extensions.ExecuteNonQuery(connection, "create table PermissaoDocumento (Id BIGINT IDENTITY NOT NULL, Versao INT null, Entidade BIGINT not null, Documento BIGINT not null, primary key (Id))");
            Extensions.ExecuteNonQuery(connection, "alter table PermissaoDocumento add constraint FKF726BD7DC31D4332 foreign key (Entidade) references Entidade");
            Extensions.ExecuteNonQuery(connection, "alter table PermissaoDocumento add constraint FKF726BD7D6E1E7E9A foreign key (Documento) references Documento");
            Extensions.ExecuteNonQuery(connection, "alter table Documento add ControlarAcesso BIT");
            // The column was added nullable with no default, so this update is what gives every
            // existing document 0. Documents inserted later without a value get null.
            Extensions.ExecuteNonQuery(connection, "UPDATE Documento SET ControlarAcesso = 0");
        }
    }
}
