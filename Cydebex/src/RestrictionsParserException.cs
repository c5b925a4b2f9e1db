/*
 * Thrown when a term is expected but the current token cannot start one; the message carries the
 * token's position and type.
 */
using System;

namespace Cydebex
{
    public class RestrictionsParserException : ArgumentException
    {
        public RestrictionsParserToken Token { get; private set; }

        public RestrictionsParserException(RestrictionsParserToken token)
            : base("Token inválido (" + token.Index + "): " + token.Type)
        {
            Token = token;
        }
    }
}
