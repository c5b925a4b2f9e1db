/*
 * Describes a document type with a list of linked document types.
 */
using System.Collections.Generic;

namespace Cydebex.Siscam.Dados.Transfers.Api
{
    public class ProtocoloInternoTipoDocumentoViewModel
    {
        public long Id { get; set; }
        public string Descricao { get; set; }
        public string Descricoes { get; set; }
        public List<ProtocoloInternoTipoDocumentoVinculoViewModel> Vinculos { get; set; }
    }

    /// <summary>
    /// Inherits every member, including Vinculos, so linked types can nest; VinculoId is its only
    /// addition.
    /// </summary>
    public class ProtocoloInternoTipoDocumentoVinculoViewModel : ProtocoloInternoTipoDocumentoViewModel
    {
        public long VinculoId { get; set; }
    }
}
