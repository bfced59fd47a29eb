// Stand-in for Unity.Collections' NativeArray<T>: a struct over a managed buffer, so copies (such as
// the one a job takes when it is scheduled) share the elements, as the engine's do.
using System;

namespace Unity.Collections
{
    public enum Allocator
    {
        TempJob = 3,
    }

    public struct NativeArray<T> : IDisposable where T : struct
    {
        T[] buffer;

        public NativeArray(int length, Allocator allocator)
        {
            buffer = new T[length];
        }

        /// <summary>A view of an existing buffer (the engine hands out such views of its own memory).</summary>
        internal NativeArray(T[] buffer)
        {
            this.buffer = buffer;
        }

        public int Length
        {
            get { return buffer == null ? 0 : buffer.Length; }
        }

        public T this[int index]
        {
            get { return Buffer[index]; }
            set { Buffer[index] = value; }
        }

        T[] Buffer
        {
            get { return buffer ?? throw new ObjectDisposedException("The NativeArray has been deallocated."); }
        }

        public void Dispose()
        {
            buffer = null;
        }
    }
}
