/*
 * Holds one page of internal protocol search results with its counts. Total, Pagina, Paginas and
 * Registros are set by the caller; nothing is computed here.
 */
using System.Collections.Generic;

namespace Cydebex.Siscam.Dados.Transfers.Api
{
    public class ProtocoloInternoPesquisaResultViewModel
    {
        public int Total { get; set; }
        public int Pagina { get; set; }
        public int Paginas { get; set; }
        public int Registros { get; set; }
        public IEnumerable<ProtocoloInternoResultViewModel> Resultados { get; set; }
    }
}
