/*
 * Holds a document type's identifier and descriptions together with its list of type links.
 */
using System.Collections.Generic;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Models
{
    public class TipoDocumentoHierarquia
    {
        public long Id { get; set; }
        public string Descricao { get; set; }
        public string Descricoes { get; set; }
        private List<TipoDocumentoVinculoModel> _vinculos;
        public List<TipoDocumentoVinculoModel> Vinculos
        {
            // The first read creates and stores an empty list, so callers can add links without a
            // null check.
            get { return _vinculos ?? (_vinculos = new List<TipoDocumentoVinculoModel>()); } 
            set { _vinculos = value; }
        }
    }
}
