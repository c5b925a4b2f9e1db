/*
 * A step added to DocumentoModel.Macros, run on the document after its variables are replaced.
 */
namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    public interface IDocumentoModelMacro
    {
        void Executar(DocumentoTexto documentoTexto, DocumentoModel documento);
    }
}
