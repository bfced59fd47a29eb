using System;
using System.Net.Sockets;

namespace Network
{
    /// <summary>
    /// One event of the channel's socket threads, queued for Tick on the main thread. Commands are
    /// pooled: Dispose clears one for reuse.
    /// </summary>
    public class SocketCommand : IDisposable
    {
        public enum Type
        {
            ON_CONNECT_FINISH,
            ON_CONNECT_FAILED,
            SEND_EXCEPTION,
            RECEIVE_EXCEPTION,
            RECEIVE_DATA,
            SEND_DATA,
            ON_SERVER_ACTIVE_CLOSE,
        }

        public Type DataType;
        public Socket ConnectSocket;
        public SocketException Exception;
        public ByteChunk Data;
        public int SendBytesNum;

        /// <summary>
        /// Clears the command. Data is only dropped: Tick disposes the received chunk itself.
        /// </summary>
        public void Dispose()
        {
            DataType = default(Type);
            ConnectSocket = null;
            Exception = null;
            Data = null;
            SendBytesNum = 0;
        }
    }
}
