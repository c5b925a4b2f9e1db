/*
 * Base of the program's known errors, whose message is shown to the user as a warning rather than
 * handled as a failure.
 */
using System;

namespace Cydebex
{
    public class CydebexException : Exception
    {
        public CydebexException(string mensagem)
            : base(mensagem)
        {
        }
    }
}
