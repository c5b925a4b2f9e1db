/*
 * Exception thrown by ArquivoDocumentoRepositorio.Salvar when a file's key is already used by
 * another stored file, with the three usual Exception constructors.
 */
using System;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class ArquivoDocumentoChaveRepetidaException : Exception
    {
        public ArquivoDocumentoChaveRepetidaException()
        {
        }

        public ArquivoDocumentoChaveRepetidaException(string message) : base(message)
        {
        }

        public ArquivoDocumentoChaveRepetidaException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
