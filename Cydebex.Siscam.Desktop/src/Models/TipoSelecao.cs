/*
 * The kinds of file the file picker offers, each with its own filter in ArquivoService.
 */
namespace Cydebex.Siscam.Desktop
{
    public enum TipoSelecao
    {
        Arquivos,
        Documentos,
        Modelos,
        Imagens,
        Pdf,
        Etiqueta,
        Certificado
    }
}
