/*
 * Creates DocumentoReferencia on MySQL, attaching a described reference to a required Documento.
 */
using System.Data.Common;
using NHibernate.Cfg;
using Cydebex.Siscam.Dados.Migration;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20210415135929_DocumentoReferencia", "2.1.0.3", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class DocumentoReferencia : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            // Only Documento gets a foreign key. Referencia is a required BIGINT with no
            // constraint, and Tipo and TipoReferencia are plain integers, not links to the Tipo
            // table.
            connection.ExecuteNonQuery(
@"create table DocumentoReferencia (Id BIGINT NOT NULL AUTO_INCREMENT, Versao INTEGER, Tipo INTEGER not null, TipoReferencia INTEGER not null, Referencia BIGINT not null, Descricao TEXT not null, Documento BIGINT not null, primary key (Id)) ENGINE=InnoDB");
            connection.ExecuteNonQuery(
@"alter table DocumentoReferencia add index (Documento), add constraint FK_DocumentoReferencia_Documento foreign key (Documento) references Documento (Id)");
        }
    }
}
