/*
 * Holds one link entry for display or selection: its position, whether it is a parent, its labels,
 * the document types below it, and its link type, subtype and optional session class.
 */
using System.Collections.Generic;
using System.Linq;

namespace Cydebex.Siscam.Dados.Models
{
    public class Vinculo
    {
        public long Id { get; set; }
        public int Indice { get; set; }
		public bool Pai { get; set; }
		public string TextoPai { get; set; }
        public string Texto { get; set; }
        public List<TipoDocumentoModel> Lista { get; set; }
        public TipoDocumentoVinculoModel TipoDocumentoVinculo { get; set; }
        public SubTipoDocumentoModel SubTipo { get; set; }
        public ClasseSessao? Sessao { get; set; }
        public bool TemSubDocumentos()
        {
            // Returns true only when Lista is set and holds at least one item, so both null and
            // empty give false.
            return Lista != null && Lista.Any();
        }

        /// <summary>
        /// Starts as an empty list, so callers can add fields without a null check.
        /// </summary>
        public IList<TipoDocumentoCampoModel> CamposAdicionais { get; set; } = new List<TipoDocumentoCampoModel>();
    }
}
