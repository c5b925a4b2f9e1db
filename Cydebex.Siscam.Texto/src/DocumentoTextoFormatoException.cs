/*
 * Exception for an unsupported format. Its message names the extension, and it can wrap the
 * underlying cause.
 */
using System;

namespace Cydebex.Siscam.Texto
{
    public class DocumentoTextoFormatoException : Exception
    {
        public DocumentoTextoFormatoException(string extensao)
            : base(string.Format("Formato {0} inválido", extensao))
        {
        }

        public DocumentoTextoFormatoException(string extensao, Exception innerException)
            : base(string.Format("Formato {0} inválido", extensao), innerException)
        {
        }
    }
}
