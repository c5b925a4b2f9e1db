/*
 * Raised when one migration fails to apply, carrying the failing migration instance alongside the
 * message and the underlying cause.
 */
using System;

namespace Cydebex.Siscam.Dados.Migration
{
    public class MigrationUpException : Exception
    {
        public Migration Migration { get; private set; }
        public MigrationUpException(String message, Migration migration, Exception innerException) : base(message, innerException)
        {
            Migration = migration;
        }
    }
}
