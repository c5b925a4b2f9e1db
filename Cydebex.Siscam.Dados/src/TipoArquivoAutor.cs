/*
 * Kinds of file held for an author: a certificate or a signature image.
 */
namespace Cydebex.Siscam.Dados
{
public enum TipoArquivoAutor
{
    Certificado,
    ImagemAssinatura
}    
}
