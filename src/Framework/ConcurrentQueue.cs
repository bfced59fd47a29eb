using System.Collections.Generic;

namespace Framework
{
    /// <summary>
    /// A FIFO that any thread may fill. Dequeue gives the oldest item, or null when the queue is empty.
    /// </summary>
    public class ConcurrentQueue<T> where T : class
    {
        private readonly Queue<T> m_Queue = new Queue<T>();

        public void Enqueue(T item)
        {
            lock (m_Queue)
            {
                m_Queue.Enqueue(item);
            }
        }

        public T Dequeue()
        {
            lock (m_Queue)
            {
                return m_Queue.Count > 0 ? m_Queue.Dequeue() : null;
            }
        }
    }
}
