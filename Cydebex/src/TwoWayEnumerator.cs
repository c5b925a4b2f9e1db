/*
 * Wraps a forward-only enumerator and keeps every item it reads in a list, so the cursor can step
 * back and then forward again over buffered items without reading the source twice.
 */
using System;
using System.Collections.Generic;

namespace Cydebex
{
    public class TwoWayEnumerator<T> : ITwoWayEnumerator<T>
    {
        private readonly IEnumerator<T> _enumerator;
        private readonly List<T> _buffer;

        public int Index { get; private set; }

        public TwoWayEnumerator(IEnumerator<T> enumerator)
        {
            if (enumerator == null)
                throw new ArgumentNullException("enumerator");
            _enumerator = enumerator;
            _buffer = new List<T>();
            // Index -1 means before the first item, and Current throws there.
            Index = -1;
        }
        public bool MovePrevious()
        {
            // The cursor cannot return to before the first item: at Index 0 this returns false and
            // the position stays where it is.
            if (Index <= 0)
                return false;
            Index--;
            return true;
        }
        public bool MoveNext()
        {
            // Example: after three items are read, Index is 2; two MovePrevious calls give 0, and
            // the next two MoveNext calls replay from the buffer.
            if (Index < _buffer.Count - 1) // Leio do buffer
            {
                Index++;
                return true;
            }
            if (_enumerator.MoveNext()) // Leio do enumerator e adiciono no buffer
            {
                _buffer.Add(_enumerator.Current);
                Index++;
                return true;
            }
            return false;
        }
        public T Current
        {
            get
            {
                if (Index < 0 || Index >= _buffer.Count)
                    throw new InvalidOperationException();
                return _buffer[Index];
            }
        }

        public void Reset()
        {
            // The buffer is cleared as well, so the next MoveNext reads from the source again.
            _enumerator.Reset();
            _buffer.Clear();
            Index = -1;
        }
        public void Dispose()
        {
            _enumerator.Dispose();
        }
        object System.Collections.IEnumerator.Current
        {
            get { return Current; }
        }
    }
}
