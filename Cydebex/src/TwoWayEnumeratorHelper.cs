/*
 * Wraps any sequence's enumerator in a TwoWayEnumerator; the parser uses it to walk text one
 * character at a time.
 */
using System.Collections.Generic;

namespace Cydebex
{
    public static class TwoWayEnumeratorHelper
    {
        public static ITwoWayEnumerator<T> GetTwoWayEnumerator<T>(
            this IEnumerable<T> source)
        {
            return new TwoWayEnumerator<T>(source.GetEnumerator());
        }
    }
}
