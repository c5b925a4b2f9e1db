/*
 * Geographic point, address and notes attached to a document or an internal protocol; ToString
 * builds its label around the coordinates.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Geo Localização")]
    public class DocumentoGeolocalizacaoModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual DocumentoModel Documento { get; set; }
        public virtual ProtocoloInternoModel ProtocoloInterno { get; set; }
        public virtual double Latitude { get; set; }
        public virtual double Longitude { get; set; }
        public virtual string Endereco { get; set; }
        public virtual string Observacoes { get; set; }

        public override string ToString()
        {
            // The R format prints each double so that it parses back to the same value.
            var str = string.Format("Latitude: {0:R} / Longitude: {1:R}", Latitude, Longitude);

            if (ProtocoloInterno != null)
                str = ProtocoloInterno.Numero + "/" + ProtocoloInterno.Ano + " / " + str;

            // The protocol prefix goes on first and the document prefix in front of it, so with
            // both set the label reads document, then number/year, then coordinates.
            if (Documento != null)
                str = Documento.DescricaoCompleta + " / " + str;

            return str;
        }
    }
}
