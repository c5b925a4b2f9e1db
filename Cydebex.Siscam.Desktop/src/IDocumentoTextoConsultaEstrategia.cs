/*
 * How the free text a user types in a list's "Assunto" box becomes a criterion on documents: given
 * the document types searched, the text, and whether the documents' texts (files' contents and other
 * indexed texts) are searched too. Program picks the advanced strategy when the setting
 * DiversosConsultaTextoAvancada keeps the DocumentoTexto index, else the simple one.
 */
using System.Collections.Generic;
using NHibernate.Criterion;

namespace Cydebex.Siscam.Desktop
{
    public interface IDocumentoTextoConsultaEstrategia
    {
        ICriterion ConsultarDocumento(IEnumerable<long> tipoDocumentoIds, string texto, bool consultarTexto);
    }
}
