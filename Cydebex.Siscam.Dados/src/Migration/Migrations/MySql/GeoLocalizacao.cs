/*
 * Creates DocumentoGeolocalizacao on MySQL, holding coordinates, an address and notes, tied by
 * optional foreign keys to Documento and ProtocoloInterno.
 */
using System.Data.Common;

using NHibernate.Cfg;

using Cydebex.Siscam.Dados.Migration;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20191216100140_GeoLocalizacao", "2.0.0.2", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class GeoLocalizacao : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            // Both link columns are nullable and nothing requires either one, so a row may point
            // at a document, an internal protocol, both or neither. Latitude and Longitude are
            // DOUBLE with no range check.
            connection.ExecuteNonQuery(
@"create table DocumentoGeolocalizacao (Id BIGINT NOT NULL AUTO_INCREMENT, Versao INTEGER, Documento BIGINT, ProtocoloInterno BIGINT, Latitude DOUBLE, Longitude DOUBLE, Endereco TEXT, Observacoes TEXT, primary key (Id)) ENGINE=InnoDB");
            
            connection.ExecuteNonQuery(
                @"alter table DocumentoGeolocalizacao add index (Documento), add constraint FK_DocGeolocalizacao_Documento foreign key (Documento) references Documento (Id)");

            connection.ExecuteNonQuery(
                @"alter table DocumentoGeolocalizacao add index (ProtocoloInterno), add constraint FK_DocGeolocalizacao_ProtInt foreign key (ProtocoloInterno) references ProtocoloInterno (Id)");

        }
    }
}
