/*
 * Maps a geolocation record to the DocumentoGeolocalizacao table with address text, latitude,
 * longitude and notes, linked to a document and an internal protocol; the Local or Sync subclass
 * adds the key and version.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using NHibernate.Mapping.ByCode;
    using NHibernate.Mapping.ByCode.Conformist;
    using Cydebex.Siscam.Dados.Models;

    public class DocumentoGeolocalizacaoMapping : ClassMapping<DocumentoGeolocalizacaoModel>
    {
        public DocumentoGeolocalizacaoMapping()
        {
            base.Table("DocumentoGeolocalizacao");
            // Length 0x800 allows 2,048 characters, the same limit used for Observacoes.
            base.Property<string>(m => m.Endereco, p => p.Length(0x800));
            base.Property<double>(m => m.Latitude);
            base.Property<double>(m => m.Longitude);
            // Neither link is NotNullable, so a record may point to a document, an internal
            // protocol, both or neither.
            base.ManyToOne<DocumentoModel>(m => m.Documento, p => p.ForeignKey("FK_DocGeolocalizacao_Documento"));
            base.ManyToOne<ProtocoloInternoModel>(m => m.ProtocoloInterno, p => p.ForeignKey("FK_DocGeolocalizacao_ProtInt"));
            base.Property<string>(m => m.Observacoes, p => p.Length(0x800));
        }
    }
}
