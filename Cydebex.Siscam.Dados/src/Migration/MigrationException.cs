/*
 * Exception that keeps a message and wraps the cause it came from.
 */
using System;

namespace Cydebex.Siscam.Dados.Migration
{
    public class MigrationException : Exception
    {
        public MigrationException(String message, Exception innerException) : base(message, innerException) { }
    }
}
