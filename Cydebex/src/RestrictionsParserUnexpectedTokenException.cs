/*
 * Thrown when the parser requires a specific token and finds a different one. TokenType holds the
 * type that was required, not the one found, and Index holds the found token's position.
 */
using System;

namespace Cydebex
{
    public class RestrictionsParserUnexpectedTokenException : ArgumentException
    {
        public RestrictionsParserTokenType TokenType { get; private set; }
        public int Index { get; private set; }

        public RestrictionsParserUnexpectedTokenException(RestrictionsParserTokenType tokenType, int index)
            : base("Token inesperado (" + index + "): " + tokenType)
        {
            TokenType = tokenType;
            Index = index;
        }
    }
}
