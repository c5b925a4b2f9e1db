/*
 * A macro step whose Executar leaves both the document text and the model untouched.
 */
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    public class MontarMatrizAutoresDocumentoModelMacro : IDocumentoModelMacro
    {
        public void Executar(DocumentoTexto documentoTexto, DocumentoModel documento)
        {
        }
    }
}
