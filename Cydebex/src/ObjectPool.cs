/*
 * Keeps a bag of ready objects that a background thread, started in the constructor, fills up to
 * MaxSize. Take wakes that thread through the semaphore and pulls an object, or creates one on the
 * caller's thread when the bag is empty. Dispose stops the thread, which then disposes whatever is
 * still in the bag, but not objects already handed out.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Cydebex
{
    public class ObjectPool<T> : IDisposable
    {
        readonly ObjectPoolOptions<T> _options;
        /// <summary>
        /// Initial and maximum count are both 1, so the first wait returns at once and signals
        /// never add up to more than one wake-up.
        /// </summary>
        readonly Semaphore _semaphore = new Semaphore(1, 1);
        readonly ConcurrentBag<T> _objects;
        readonly Thread _thread;

        public bool IsDisposed { get; private set; }

        bool Disposing { get; set; }

        public ObjectPool() : this(new ObjectPoolOptions<T>()) { }

        public ObjectPool(ObjectPoolOptions<T> options)
        {
            _options = options;
            _objects = new ConcurrentBag<T>();
            _thread = new Thread(Expander) { IsBackground = true };
            _thread.Start();
        }

        void Expander()
        {
            while (!Disposing)
            {
                // With MaxSize 0 nothing is ever pooled, and every Take calls Factory directly.
                while (!Disposing && _objects.Count < _options.MaxSize)
                    _objects.Add(_options.Factory(this));
                if (!Disposing)
                    _semaphore.WaitOne();
            }
            while (_objects.TryTake(out var obj))
                _options.Dispose(obj);
        }

        protected virtual void Expand()
        {
            _semaphore.SafeRelease();
        }

        public virtual T Take()
        {
            Expand();
            return _objects.TryTake(out var obj) ? obj : _options.Factory(this);
        }

        public virtual void Dispose()
        {
            if (Disposing || IsDisposed)
                return;
            Disposing = true;
            _semaphore.SafeRelease();
            _thread.Join();
            IsDisposed = true;
        }
    }
}
