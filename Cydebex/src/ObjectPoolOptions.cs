/*
 * Settings for ObjectPool: a target size (default 0), a factory that defaults to the parameterless
 * constructor, and a disposer that disposes IDisposable objects.
 */
using System;

namespace Cydebex
{
    public class ObjectPoolOptions<T>
    {
        public int MaxSize { get; set; }

        public Func<ObjectPool<T>, T> Factory { get; set; } = pool => Activator.CreateInstance<T>();

        public Action<T> Dispose { get; set; } = obj =>
        {
            if (obj is IDisposable)
                ((IDisposable)obj).Dispose();
        };
    }
}
