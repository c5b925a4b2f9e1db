/*
 * Anything that can be turned into a list of DocumentoTextoModel entries.
 */
namespace Cydebex.Siscam.Dados
{
    using System.Collections.Generic;
    using Models;

    public interface IDocumentoTextoConsulta
    {
        List<DocumentoTextoModel> ToDocumentoTexto();
    }
}
