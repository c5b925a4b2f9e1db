/*
 * Flat result shape for an internal protocol: status, number, dates, and small nested views of the
 * document type, linked type, parent document and document.
 */
using System;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Transfers.Api
{
    public class ProtocoloInternoResultViewModel
    {
        public long Id { get; set; }
        public StatusProcotoloInterno Status { get; set; }
        public int Numero { get; set; }
        public int Ano { get; set; }
        public DateTime DataDocumento { get; set; }
        public string Ementa { get; set; }
        public DateTime DataEnvio { get; set; }
        /// <summary>
        /// The date and time of sending are kept as two DateTime values, and both are non-nullable,
        /// so when unset they read DateTime.MinValue.
        /// </summary>
        public DateTime HoraEnvio { get; set; }
        /// <summary>
        /// Nullable, unlike the send fields, so they can stay empty.
        /// </summary>
        public DateTime? DataRecebimento { get; set; }
        public DateTime? HoraRecebimento { get; set; }
        public string MotivoCancelamento { get; set; }
        public ProtocoloInternoTipoDocumentoResultViewModel TipoDocumento { get; set; }
        public ProtocoloInternoTipoDocumentoVinculoResultViewModel TipoDocumentoVinculo { get; set; }
        public ProtocoloInternoDocumentoResultViewModel DocumentoPai { get; set; }
        public ProtocoloInternoDocumentoResultViewModel Documento { get; set; }
        
    }


    public class ProtocoloInternoTipoDocumentoResultViewModel
    {
        public long Id { get; set; }
        public string Descricao { get; set; }
    }

    /// <summary>
    /// Has the same members as ProtocoloInternoTipoDocumentoResultViewModel but is a separate type,
    /// so the two can change independently.
    /// </summary>
    public class ProtocoloInternoTipoDocumentoVinculoResultViewModel 
    {
        public long Id { get; set; }
        public string Descricao { get; set; }
    }

    public class ProtocoloInternoDocumentoResultViewModel
    {
        public long Id { get; set; }
        public string Descricao { get; set; }
        public string  DescricaoCompleta { get; set; }
    }
}
