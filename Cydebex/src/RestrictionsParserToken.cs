/*
 * Immutable token from the parser's scanner: its kind, the text for string tokens, and the
 * position of the last character examined while it was read.
 */
namespace Cydebex
{
    public readonly struct RestrictionsParserToken
    {
        public readonly RestrictionsParserTokenType Type;
        public readonly string Value;
        public readonly int Index;

        public RestrictionsParserToken(RestrictionsParserTokenType type, string value, int index)
        {
            Type = type;
            Value = value;
            Index = index;
        }
    }
}
