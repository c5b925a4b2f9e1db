/*
 * Creates DocumentoReferencia, where each row attaches a described reference to one Documento, and
 * ties its Documento column to the Documento table.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20210415135933_DocumentoReferencia", versionString: "2.1.0.3", Dialect = typeof(MsSql2008DialectEx))]
    internal class DocumentoReferencia : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            // Every column except Versao is not null, so inserts must give Tipo, TipoReferencia,
            // Referencia, a description of up to 1024 characters and the owning document.
            // Referencia has no foreign key.
            Extensions.ExecuteNonQuery(connection , @"create table DocumentoReferencia (Id BIGINT IDENTITY NOT NULL, Versao INT null, Tipo INT not null, TipoReferencia INT not null, Referencia BIGINT not null, Descricao NVARCHAR(1024) not null, Documento BIGINT not null, primary key (Id))");
            Extensions.ExecuteNonQuery(connection , @"alter table DocumentoReferencia add constraint FK_DocumentoReferencia_Documento foreign key (Documento) references Documento");
        }
    }
}
