/*
 * Loads origem with Aspose.Words and saves it to destino, whose extension picks the format.
 */
namespace Cydebex.Siscam.Texto
{
    public class AsposeWordsDocumentoTextoConversor : IDocumentoTextoConversor
    {
        public void Converter(string origem, string destino)
        {
            new AsposeWordsDocumentoTexto(origem).Salvar(destino);
        }
    }
}
