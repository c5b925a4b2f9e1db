/*
 * Turns free search text into NHibernate criteria with a recursive-descent parser. NextToken scans
 * characters through a two-way enumerator, peeking ahead and stepping back to decide whether a
 * space, 'e', '+', 'ou' or '-' is an operator or part of a word. Parse then reads Or over And over
 * single terms, keeping the lookahead token in _token. Each word or quoted phrase becomes a
 * criterion through Criterion, which subclasses override. A space between words means And, so 'a b
 * ou c' gives Or(And(a, b), c).
 */
using System.Text;
using NHibernate.Criterion;

namespace Cydebex
{
    public class RestrictionsParser
    {
        protected readonly string Field;
        protected readonly MatchMode MatchMode;

        public RestrictionsParser(string field, MatchMode matchMode)
        {
            Field = field;
            MatchMode = matchMode;
        }
        /// <summary>
        /// The default term criterion is a case-insensitive like on Field with the configured match
        /// mode; subclasses replace it.
        /// </summary>
        protected virtual ICriterion Criterion(string text)
        {
            return Restrictions.InsensitiveLike(Field, text, MatchMode);
        }
        /// <summary>
        /// Reads one token with a state machine. Characters peeked past the end of the token are
        /// given back with MovePrevious, so the next call starts right after the token.
        /// </summary>
        private static RestrictionsParserToken NextToken(ITwoWayEnumerator<char> enumerator)
        {
            var state = State.Start;
            // The type stays EndOfFile when the input ends before any token completes, which
            // includes a quoted phrase that is never closed.
            var tokenType = RestrictionsParserTokenType.EndOfFile;
            var builder = new StringBuilder();
            var stateIndex = 0;
            // This is the position before reading starts; it becomes the token index when no
            // character is left.
            var index = enumerator.Index;
            while (state != State.Done && enumerator.MoveNext())
            {
                index = enumerator.Index;
                var current = enumerator.Current;
                var append = true;
                switch (state)
                {
                    case State.Start:
                        // stateIndex counts the characters read since this token's first
                        // character, so ForceSpace can step back over an operator word that turns
                        // out to begin a longer word.
                        stateIndex = 0;
                        switch (current)
                        {
                            case '"':
                                state = State.DoubleQuotes;
                                append = false;
                                break;
                            case '(':
                                tokenType = RestrictionsParserTokenType.LParen;
                                state = State.IgnoreSpace;
                                append = false;
                                break;
                            case '-':
                                tokenType = RestrictionsParserTokenType.Not;
                                state = State.IgnoreSpace;
                                append = false;
                                break;
                            case ')':
                                tokenType = RestrictionsParserTokenType.RParen;
                                state = State.Done;
                                append = false;
                                break;
                            case ' ':
                                state = State.Space;
                                append = false;
                                break;
                            default:
                                state = State.String;
                                tokenType = RestrictionsParserTokenType.String;
                                break;
                        }
                        break;
                    case State.DoubleQuotes:
                        if (current == '"')
                        {
                            tokenType = RestrictionsParserTokenType.String;
                            state = State.Done;
                            append = false;
                        }
                        break;
                    case State.Space:
                        append = false;
                        switch (current)
                        {
                            case ' ':
                                break;
                            case '+':
                            case 'e':
                                tokenType = RestrictionsParserTokenType.And;
                                state = State.ForceSpace;
                                break;
                            case 'o':
                                state = State.Or;
                                break;
                            // Any other character starts the next word, so the space alone was an
                            // implicit And, and that character is given back for the next token.
                            default:
                                state = State.Done;
                                tokenType = RestrictionsParserTokenType.And;
                                enumerator.MovePrevious();
                                break;
                        }
                        break;
                    case State.And:
                        append = false;
                        if (current != ' ')
                        {
                            state = State.Done;
                            tokenType = RestrictionsParserTokenType.And;
                            enumerator.MovePrevious();
                        }
                        break;
                    // Example 'a orla': after ' o' the 'r' is not 'u', so two steps back land on
                    // the space; the And state then gives back the 'o', yielding And followed by
                    // the word 'orla'.
                    case State.Or:
                        append = false;
                        if (current == 'u')
                        {
                            tokenType = RestrictionsParserTokenType.Or;
                            state = State.ForceSpace;
                        }
                        else
                        {
                            state = State.And;
                            enumerator.MovePrevious();
                            enumerator.MovePrevious();
                        }
                        break;
                    // 'e', '+' and 'ou' count as And or Or only when a space follows them.
                    // Otherwise stepping back stateIndex characters returns to the space before
                    // the word, so 'a ouro' yields And and then the word 'ouro'.
                    case State.ForceSpace:
                        append = false;
                        if (current == ' ')
                        {
                            state = State.IgnoreSpace;
                        }
                        else // Falta de espaço
                        {
                            state = State.Done;
                            tokenType = RestrictionsParserTokenType.And;
                            for (int i = 0; i < stateIndex; i++)
                                enumerator.MovePrevious();
                        }
                        break;
                    // Skips the spaces after an operator or '(' and gives back the first other
                    // character, which ends the token.
                    case State.IgnoreSpace:
                        append = false;
                        if (current != ' ')
                        {
                            state = State.Done;
                            enumerator.MovePrevious();
                        }
                        break;
                    case State.String:
                        // A word ends at a space or a parenthesis, which is given back, so 'a)'
                        // reads 'a' and then a separate RParen.
                        if (current == ' ' || current == ')' || current == '(')
                        {
                            append = false;
                            
                            // The word 'não' followed by a space acts as Not, like '-'; at the end
                            // of the text it stays an ordinary word.
                            if (builder.ToString() == "não")
                            {
                                builder.Clear();
                                tokenType = RestrictionsParserTokenType.Not;
                                state = State.IgnoreSpace;
                                if (current != ' ')
                                    enumerator.MovePrevious();
                            }
                            else
                            {
                                tokenType = RestrictionsParserTokenType.String;
                                state = State.Done;
                                enumerator.MovePrevious();
                            }
                        }
                        break;
                }
                if (append)
                    builder.Append(current);
                stateIndex++;
            }
            if (state == State.Or)
            {
                tokenType = RestrictionsParserTokenType.And;
                while (enumerator.Index >= index)
                    enumerator.MovePrevious();
            }
            // Consumes the trailing spaces only when a ')' follows them, so 'a )' does not turn
            // the space into an And before the parenthesis; otherwise the position is left as it
            // was.
            IgnoreSpaces(enumerator);
            return new RestrictionsParserToken(tokenType, builder.ToString(), index);
        }
        private static void IgnoreSpaces(ITwoWayEnumerator<char> enumerator)
        {
            if (!enumerator.MoveNext())
                return;
            var count = 1;
            var c = enumerator.Current;
            while (c == ' ' && enumerator.MoveNext())
            {
                c = enumerator.Current;
                count++;
            }
            // Every character read is stepped back over, except before ')', where only one step
            // back is taken. Example 'a  )' after 'a': it reads two spaces and ')', count 3
            // becomes 1, and the next token is ')'.
            if (c == ')')
                count = 1;
            for (int i = 0; i < count; i++)
                enumerator.MovePrevious();
        }
        /// <summary>
        /// Checks that the current token has the required type and then advances, so callers must
        /// read a token's value before calling this.
        /// </summary>
        private void MatchToken(RestrictionsParserTokenType type, ITwoWayEnumerator<char> enumerator)
        {
            if (_token.Type != type)
                throw new RestrictionsParserUnexpectedTokenException(type, _token.Index);
            _token = NextToken(enumerator);
        }
        /// <summary>
        /// This is the lookahead token shared by the parsing methods; Parse sets it first, so one
        /// instance handles one text at a time.
        /// </summary>
        RestrictionsParserToken _token;
        public ICriterion Parse(string text)
        {
            // The text is trimmed first because a leading space would otherwise be read as an And
            // with no left operand.
            text = text.Trim();
            using (ITwoWayEnumerator<char> enumerator = text.GetTwoWayEnumerator())
            {
                _token = NextToken(enumerator);
                if (_token.Type != RestrictionsParserTokenType.EndOfFile)
                {
                    var orContains = OrContains(enumerator);
                    MatchToken(RestrictionsParserTokenType.EndOfFile, enumerator);
                    return orContains;
                }
            }
            // Reached when the first token is EndOfFile, for example on empty text or on a quote
            // that is never closed; the whole trimmed text then becomes one criterion.
            return Criterion(text);
        }
        /// <summary>
        /// Lowest precedence: terms joined by Or, folded from the left.
        /// </summary>
        private ICriterion OrContains(ITwoWayEnumerator<char> enumerator)
        {
            ICriterion orContains = AndContains(enumerator);
            while (_token.Type == RestrictionsParserTokenType.Or)
            {
                MatchToken(RestrictionsParserTokenType.Or, enumerator);
                orContains = Restrictions.Or(orContains, AndContains(enumerator));
            }
            return orContains;
        }

        /// <summary>
        /// Joins terms by And, which a space between words also produces, so And binds tighter than
        /// Or.
        /// </summary>
        private ICriterion AndContains(ITwoWayEnumerator<char> enumerator)
        {
            ICriterion andContains = Contains(enumerator);
            while (_token.Type == RestrictionsParserTokenType.And)
            {
                MatchToken(RestrictionsParserTokenType.And, enumerator);
                andContains = Restrictions.And(andContains, Contains(enumerator));
            }

            return andContains;
        }

        /// <summary>
        /// A single term: Not negates the next term, parentheses wrap a full Or expression, and a
        /// string becomes Criterion(value). Any other token raises RestrictionsParserException.
        /// </summary>
        private ICriterion Contains(ITwoWayEnumerator<char> enumerator)
        {
            switch (_token.Type)
            {
                case RestrictionsParserTokenType.Not:
                    MatchToken(RestrictionsParserTokenType.Not, enumerator);
                    return Restrictions.Not(Contains(enumerator));
                case RestrictionsParserTokenType.LParen:
                    MatchToken(RestrictionsParserTokenType.LParen, enumerator);
                    var orContains = OrContains(enumerator);
                    MatchToken(RestrictionsParserTokenType.RParen, enumerator);
                    return orContains;
                case RestrictionsParserTokenType.String:
                    // The criterion is built before MatchToken replaces _token with the next
                    // token.
                    var contains = Criterion(_token.Value);
                    MatchToken(RestrictionsParserTokenType.String, enumerator);
                    return contains;
            }
            throw new RestrictionsParserException(_token);
        }

        private enum State
        {
            Start = 0,
            DoubleQuotes = 1,
            String = 2,
            And = 3,
            Or = 4,
            Space = 5,
            Done = 6,
            IgnoreSpace = 7,
            ForceSpace = 8
        }
    }
}
