/*
 * Converts a word-processor file to another file whose extension picks the format; the one the
 * program uses is DocumentoTexto.Conversor.
 */
namespace Cydebex.Siscam.Texto
{
    public interface IDocumentoTextoConversor
    {
        void Converter(string origem, string destino);
    }
}
