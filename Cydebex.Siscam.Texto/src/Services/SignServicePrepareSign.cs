/*
 * Hook run on a PDF with no signature yet, given the key-filled text and the key.
 */
using Cydebex.Siscam.Texto.Models.Variaveis;

namespace Cydebex.Siscam.Texto.Services {
    public abstract class SignServicePrepareSign {
        public abstract void Process(
            string pdf,
            DocumentoModel variaveis,
            string assinaturaTexto,
            string chave
        );
    }
}
