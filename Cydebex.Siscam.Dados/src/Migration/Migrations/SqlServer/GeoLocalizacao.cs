/*
 * Creates the DocumentoGeolocalizacao table, which stores a latitude, a longitude, an address and
 * notes, then links each row to a Documento and to a ProtocoloInterno through two foreign keys.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20191216100746_GeoLocalizacao", versionString: "2.0.0.2", Dialect = typeof(MsSql2008DialectEx))]
    internal class GeoLocalizacao :  Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            Extensions.ExecuteNonQuery(connection , @"create table DocumentoGeolocalizacao (Id BIGINT IDENTITY NOT NULL, Versao INT null, Documento BIGINT null, ProtocoloInterno BIGINT null, Latitude FLOAT(53) null, Longitude FLOAT(53) null, Endereco NVARCHAR(2048) null, Observacoes NVARCHAR(2048) null, primary key (Id))");
            // Both link columns are nullable, so a row may point at a document, an internal
            // protocol, both or neither. These keys must come after the create statement because
            // they name the new table.
            Extensions.ExecuteNonQuery(connection , @"alter table DocumentoGeolocalizacao add constraint FK_DocGeolocalizacao_Documento foreign key (Documento) references Documento");
            Extensions.ExecuteNonQuery(connection , @"alter table DocumentoGeolocalizacao add constraint FK_DocGeolocalizacao_ProtInt foreign key (ProtocoloInterno) references ProtocoloInterno");
        }
    }
}
