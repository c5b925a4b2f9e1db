/*
 * Compares document-author records by their Autor's Id alone, so a HashSet or Distinct treats two
 * records for the same author as duplicates.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    public class DocumentoAutorComparer : IEqualityComparer<DocumentoAutorModel>
    {
        public bool Equals (DocumentoAutorModel x, DocumentoAutorModel y)
        {
            // Both records and their Autor must be non-null, or this throws
            // NullReferenceException.
            return x.Autor.Id == y.Autor.Id;
        }

        public int GetHashCode (DocumentoAutorModel obj)
        {
            return obj.Autor.Id.GetHashCode();
        }
    }
}
