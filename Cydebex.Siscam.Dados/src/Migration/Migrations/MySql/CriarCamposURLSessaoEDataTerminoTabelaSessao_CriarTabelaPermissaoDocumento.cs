/*
 * Adds URLVideo and HoraTermino to Sessao and registers module type 200. It then creates
 * PermissaoDocumento, which links an Entidade to a Documento, and adds a ControlarAcesso flag to
 * Documento set to 0 on all existing rows.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20241121154919_CriarCamposURLSessaoEDataTerminoTabelaSessao_CriarTabelaPermissaoDocumento", "2.1.0.26", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class CriarCamposURLSessaoEDataTerminoTabelaSessao_CriarTabelaPermissaoDocumento : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery("ALTER TABLE Sessao ADD COLUMN URLVideo VARCHAR(255)");
            connection.ExecuteNonQuery("ALTER TABLE Sessao ADD COLUMN HoraTermino DATETIME");

	    connection.ExecuteNonQuery("INSERT INTO modulo (Versao, Nome, Tipo, Filho, Ativo) VALUES (1, 'Configurações - Globais', 200, 0, 1)");

	    // No unique key covers Entidade and Documento together, so the same pair can be stored
	    // more than once.
	    connection.ExecuteNonQuery("create table PermissaoDocumento (Id BIGINT NOT NULL AUTO_INCREMENT, Versao INTEGER, Entidade BIGINT not null, Documento BIGINT not null, primary key (Id)) ENGINE=InnoDB");
            connection.ExecuteNonQuery("alter table PermissaoDocumento add index (Entidade), add constraint FKF726BD7DC31D4332 foreign key (Entidade) references Entidade (Id)");
            connection.ExecuteNonQuery("alter table PermissaoDocumento add index (Documento), add constraint FKF726BD7D6E1E7E9A foreign key (Documento) references Documento (Id)");

	    connection.ExecuteNonQuery("alter table Documento add column ControlarAcesso TINYINT(1)");
	    // The column was added without a default, so existing rows would otherwise stay NULL. This
	    // update sets them to 0; later inserts that leave the column out still get NULL.
	    connection.ExecuteNonQuery("UPDATE Documento SET ControlarAcesso = 0");
        }
    }
}
