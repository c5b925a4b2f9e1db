/*
 * Adds a table of latitude, longitude, address and notes for a document or an internal protocol.
 * No sequence is created here; DocumentoGeolocalizacaoSeq comes from the ArquivoDocumentoBloqueio
 * migration.
 */
using System;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20191216102147_GeoLocalizacao", "2.0.0.2", Dialect = typeof(Oracle10gDialectEx))]
    class GeoLocalizacao : Migration
    {
        public override void Up(Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                // Documento and ProtocoloInterno are both nullable, so a row may point at either,
                // both or neither. FLOAT(53) gives the same binary precision as a .NET double.
                connection.ExecuteNonQuery(@"create table DocumentoGeolocalizacao (Id NUMBER(20,0) not null, Versao NUMBER(10,0), Documento NUMBER(20,0), ProtocoloInterno NUMBER(20,0), Latitude FLOAT(53), Longitude FLOAT(53), Endereco VARCHAR2(2048), Observacoes VARCHAR2(2048), primary key (Id))");
                connection.ExecuteNonQuery(@"alter table DocumentoGeolocalizacao add constraint FK_DocGeolocalizacao_Documento foreign key (Documento) references Documento");
                connection.ExecuteNonQuery(@"alter table DocumentoGeolocalizacao add constraint FK_DocGeolocalizacao_ProtInt foreign key (ProtocoloInterno) references ProtocoloInterno");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
