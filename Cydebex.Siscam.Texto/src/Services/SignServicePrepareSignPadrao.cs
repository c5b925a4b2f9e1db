/*
 * Default prepare step that does nothing, so an unsigned PDF goes to signing exactly as it is.
 */
using iTextSharp.text.pdf;
using Cydebex.Siscam.Texto.Models.Variaveis;

namespace Cydebex.Siscam.Texto.Services
{
    public class SignServicePrepareSignPadrao : SignServicePrepareSign
    {
        public override void Process(
            string pdf,
            DocumentoModel variaveis,
            string assinaturaTexto,
            string chave
        ) {
        }
    }
}
