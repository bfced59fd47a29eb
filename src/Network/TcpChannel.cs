/*
 * Turns a TCP socket into a framed message channel driven by a single game-loop thread. Socket
 * callbacks run on other threads and only enqueue pooled SocketCommand objects; Tick drains that
 * queue, updates the connection state, starts the next send and receive, and then calls Receive to
 * hand decoded messages to OnRevData. Outgoing frames are built by Send into a queue, and
 * TcpStreamCoDec splits incoming bytes back into frames that go through the GZip decompresser.
 * Connect must be called from the STOPPED state, Tick must then be called repeatedly, and Close
 * returns the channel to STOPPED so it can be reused.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using MiscUtil.Conversion;
using UnityEngine;
using System.Collections;
using System.Linq;
using SystemException = System.SystemException;
using System.Text;
using LuaInterface;
using System.Net;
using System.Net.Sockets;
using System.Threading;


namespace Network
{
    public class TcpChannel
    {
        /// <summary>
        /// Seconds the connect attempt may take; ConnectTimeoutThread multiplies it by 1000 for
        /// WaitOne.
        /// </summary>
        private const int ConnectTimeout = 5;

        public string tag;
        public int port;
        public string host;

        private Socket _socket;

        /// <summary>
        /// Created by Connect and set to null by Close, so Send drops messages while no connection
        /// attempt is active.
        /// </summary>
        private Queue<ByteChunk> _sendQueue;
        private ByteChunk _currentDataPackage = null;
        /// <summary>
        /// Bytes of _currentDataPackage already accepted by the socket, so a partial send resumes
        /// from the right offset.
        /// </summary>
        private int _currentSendPos = 0;
        /// <summary>
        /// Non-null while a BeginSend is outstanding; Tick starts a new send only when it is null,
        /// so at most one send runs at a time.
        /// </summary>
        private IAsyncResult _sendingOp;

        private TcpStreamCoDec _streamCoDec;
        /// <summary>
        /// Written by the receive callback thread; safe to reuse because the next BeginReceive
        /// starts only after Tick has handled the copied RECEIVE_DATA command.
        /// </summary>
        private byte[] _recvBuffThread;
        private IAsyncResult _receivingOp;

        private GZipDecompresser _gzipDecompresser;

        /// <summary>
        /// One buffer reused for every delivered message, so its contents are overwritten by the
        /// next message.
        /// </summary>
        private byte[] _recvMsgContent;
        private int _recvMsgContentLen;

        public TcpChannel()
        {
            _recvBuffThread = new byte[1024];
            _recvMsgContentLen = 1024;
            _recvMsgContent = new byte[_recvMsgContentLen];
            // The command queue carries results from socket threads to Tick; the pool recycles
            // SocketCommand objects to avoid allocating one per callback.
            _socketCommandQueue = new ConcurrentQueue<SocketCommand>();
            _socketCommandPool = new ConcurrentQueue<SocketCommand>();
        }

        public TcpChannel(string _host, int _port, string _tag) : this()
        {
            port = _port;
            host = _host;
            tag = _tag;
        }

        public bool IsConnected => _state == ConnectionState.CONNECTED;

        private ConcurrentQueue<SocketCommand> _socketCommandPool;
        private ConcurrentQueue<SocketCommand> _socketCommandQueue;

        /// <summary>
        /// Must be called regularly from the owning thread; all state changes and user callbacks
        /// happen here, never on socket threads.
        /// </summary>
        public void Tick( float deltaTime)
        {
            SocketCommand command;
            while (_socketCommandQueue.TryDequeue(out command))
            {
                if (command.DataType == SocketCommand.Type.ON_CONNECT_FINISH)
                {
                    Debug.Log("socket connect finsh");
                    _state = ConnectionState.CONNECTED;
                    _socket = command.ConnectSocket;
                    _streamCoDec = new TcpStreamCoDec();
                    OnConnectFinishCallback(true);
                }
                else if (command.DataType == SocketCommand.Type.ON_CONNECT_FAILED)
                {
                    Debug.Log("Tcp Connect Failed " + (command.Exception != null ? command.Exception.ToString() : ""));
                    Close();
                    OnConnectFinishCallback(false);
                }
                else if (command.DataType == SocketCommand.Type.SEND_EXCEPTION)
                {
                    // Commands from a socket that has since been closed or replaced fail this
                    // identity check and are dropped.
                    if (command.ConnectSocket == _socket)
                    {
                        Debug.Log("Tcp Send Error: " + (command.Exception != null ? command.Exception.SocketErrorCode.ToString() : ""));
                        Close();
                        OnDisconnectCallback();
                    }

                }
                else if (command.DataType == SocketCommand.Type.RECEIVE_EXCEPTION)
                {
                    if (command.ConnectSocket == _socket)
                    {
                        Debug.Log("Tcp Receive Error: " + (command.Exception != null ? command.Exception.SocketErrorCode.ToString() : ""));
                        Close();
                        OnDisconnectCallback();
                    }
                }
                else if (command.DataType == SocketCommand.Type.RECEIVE_DATA)
                {
                    if (command.ConnectSocket == _socket)
                    {
                        if (command.Data != null)
                        {
                            // Appends the chunk to the stream codec, which queues every complete
                            // frame for Receive.
                            _streamCoDec.Decode(command.Data);
                            command.Data.Dispose();
                        }
                        // Clearing this lets the send/receive stage of this Tick start the next
                        // BeginReceive.
                        _receivingOp = null;
                    }
                }
                else if (command.DataType == SocketCommand.Type.SEND_DATA)
                {
                    if (command.ConnectSocket == _socket)
                    {
                        // For example, a 51-byte package whose first send reports 30 bytes leaves
                        // position 30, and the next BeginSend covers the remaining 21 bytes from
                        // offset + 30.
                        _currentSendPos += command.SendBytesNum;

                        if (_currentDataPackage == null ||
                            _currentDataPackage.length == _currentSendPos)
                        {
                            _currentDataPackage.Dispose();
                            _currentDataPackage = null;
                        }

                        _sendingOp = null;
                    }
                } else if (command.DataType == SocketCommand.Type.ON_SERVER_ACTIVE_CLOSE)
                {
                    if (command.ConnectSocket == _socket)
                    {
                        // A zero-byte read from the server is turned into a close only when no
                        // package is partly sent.
                        if (_currentDataPackage == null ||
                            _currentDataPackage.length == _currentSendPos)
                        {
                            Debug.Log("Server Active Close Connection");
                            Close();
                            OnDisconnectCallback();
                        }
                    }
                }
               
                // Every command, handled or dropped, is cleared and returned to the pool.
                command.Dispose();
                _socketCommandPool.Enqueue(command);
            }
            

            if (_state == ConnectionState.CONNECTED)
            {
                // A new package is taken only after the previous one has been sent completely.
                if (_currentDataPackage == null && _sendQueue.Count > 0)
                {
                    _currentDataPackage = _sendQueue.Dequeue();
                    _currentSendPos = 0;
                }

                if (_sendingOp == null && _currentDataPackage != null)
                {
                    // Sends the unsent tail of the current package; the socket is passed as state
                    // so the callback can tag its command.
                    _sendingOp = _socket.BeginSend(_currentDataPackage.bytes,
                        _currentDataPackage.offset + _currentSendPos,
                        _currentDataPackage.length - _currentSendPos, 0, SendCallback, _socket);
                }

                if (_receivingOp == null)
                {
                    _receivingOp = _socket.BeginReceive(_recvBuffThread, 0, _recvBuffThread.Length, 0,
                        ReceiveCallback, _socket);
                }
                
                // Dispatches anything decoded in this Tick, including data from the RECEIVE_DATA
                // commands handled above.
                Receive();
            }
        }

        /// <summary>
        /// Returns the last IPv6 address in the list if there is one, otherwise the first IPv4
        /// address, and null when the list has neither.
        /// </summary>
        private static IPAddress GetTrueIp(IPHostEntry iPHostEntry)
        {
            IPAddress ret = null;
            
            foreach (IPAddress iPAddress in iPHostEntry.AddressList)
            {
                if (iPAddress.AddressFamily == AddressFamily.InterNetworkV6)
                {
                    ret = iPAddress;
                }else if (iPAddress.AddressFamily == AddressFamily.InterNetwork && ret == null)
                {
                    ret = iPAddress;
                }
            }

            return ret;
        }

        /// <summary>
        /// Runs on a socket thread; setting the event tells ConnectTimeoutThread the attempt
        /// finished in time.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar)
        {
            SocketCommand command;
            if (!_socketCommandPool.TryDequeue(out command))
            {
                command = new SocketCommand();
            }
            
            var info = (Tuple<ManualResetEvent, Socket>) ar.AsyncState;
            var wait = info.Item1;
            var client = info.Item2;

            try
            {
                client.EndConnect(ar);
                wait.Set();
                command.DataType = SocketCommand.Type.ON_CONNECT_FINISH;
                command.ConnectSocket = client;
                _socketCommandQueue.Enqueue(command);
            }
            catch (Exception e)
            {
                // A failed EndConnect leaves the event unset, so the failure is reported by
                // ConnectTimeoutThread when the timeout expires.
                command.Dispose();
                _socketCommandPool.Enqueue(command);
            }
        }
        
        /// <summary>
        /// Runs on its own thread for each Connect call and waits on the shared ManualResetEvent.
        /// </summary>
        private void ConnectTimeoutThread(object o)
        {
            
            var info = (Tuple<ManualResetEvent, Socket>) o;
            var wait = info.Item1;
            var client = info.Item2;
            var result = wait.WaitOne(ConnectTimeout * 1000 /*超时时间*/);
            if (!result)
            {
                SocketCommand command;
                if (!_socketCommandPool.TryDequeue(out command))
                {
                    command = new SocketCommand();
                }
                
                command.DataType = SocketCommand.Type.ON_CONNECT_FAILED;
                command.Exception = null;
                command.ConnectSocket = client;
                _socketCommandQueue.Enqueue(command);
                // Closing the socket ends the pending connect attempt; Tick then calls Close and
                // reports failure.
                client.Close();
            }
        }

        public void Connect()
        {
            Connect(host, port);
        }

        public void Connect(string host, int port)
        {
            // Calls while connecting or connected are ignored; Close must run first.
            if (_state != ConnectionState.STOPPED)
                return;

            IPAddress ipAddress = null;
            if (!IPAddress.TryParse(host, out ipAddress))
            {
                // Host names are resolved synchronously before the socket is created.
                ipAddress = GetTrueIp(Dns.GetHostEntry(host));
            }
            Socket temSocket = null;
            // The socket family must match the chosen address for the endpoint to be accepted.
            if (ipAddress.AddressFamily == AddressFamily.InterNetworkV6)
            {
                temSocket = new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp);
            }
            else
            {
                temSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            }

            temSocket.NoDelay = true;
            IPEndPoint ipend = new IPEndPoint(ipAddress, port);
            Debug.Log("socket begin connect");

            var info = new Tuple<ManualResetEvent, Socket>(new ManualResetEvent(false), temSocket);
            temSocket.BeginConnect( ipend, ConnectCallback, info);
            
            // Started after BeginConnect so a connect that never completes is still reported.
            new Thread(ConnectTimeoutThread).Start(info);

            // The state becomes CONNECTING here; only Tick moves it to CONNECTED when
            // ON_CONNECT_FINISH arrives.
            _sendQueue = new Queue<ByteChunk>();
            _state = ConnectionState.CONNECTING;
        }

        private void OnConnectFinishCallback(bool success)
        {
            if (success)
            {
                _gzipDecompresser = new GZipDecompresser();
            }
            OnConnectFinish?.Invoke(success);
        }

        /// <summary>
        /// Invokes the user handler first, then destroys the decompresser created by a successful
        /// connect.
        /// </summary>
        private void OnDisconnectCallback()
        {
            OnDisconnect?.Invoke();
            _gzipDecompresser.Destroy();
            _gzipDecompresser = null;
        }

        /// <summary>
        /// Returning early on STOPPED makes repeated calls harmless; the state is changed before
        /// anything else.
        /// </summary>
        public void Close()
        {
            if (_state == ConnectionState.STOPPED)
                return;

            _state = ConnectionState.STOPPED;

            _streamCoDec = null;
            
            // Queued and partly sent packages are disposed, so unsent data is lost on close.
            if (_sendQueue != null)
            {
                while (_sendQueue.Count > 0)
                    _sendQueue.Dequeue().Dispose();
                _sendQueue = null;
            }

            if (_currentDataPackage != null)
            {
                _currentDataPackage.Dispose();
                _currentDataPackage = null;
            }

            // Clearing the pending operations lets the next connection start its own send and
            // receive.
            _sendingOp = null;
            _receivingOp = null;

            try
            {
                Debug.Log("Socket Shutdown");
                //socket通过shutdown关闭会触发对方的SocketError.ConnectionReset或SocketError.ConnectionAborted错误，表示已经断开连接 
                _socket?.Shutdown(SocketShutdown.Both);
                _socket?.Close();
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                //会产生sockete错误的情况主要是远程主机连接丢失，可以参考相关的msdn的官方资料 
            }
            finally
            {
                // With _socket null, late callbacks from this socket fail the identity check in
                // Tick.
                _socket = null;
            }
        }

        private void SendCallback(IAsyncResult ar)
        {
            SocketCommand command;
            if (!_socketCommandPool.TryDequeue(out command))
            {
                command = new SocketCommand();
            }
            
            // The socket comes from the async state so the command names the socket that issued
            // the send.
            var s = (Socket)ar.AsyncState;

            try
            {
                var bytesSend = _socket.EndSend(ar);
                command.DataType = SocketCommand.Type.SEND_DATA;
                command.SendBytesNum = bytesSend;
                command.ConnectSocket = s;
                _socketCommandQueue.Enqueue(command);
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                command.DataType = SocketCommand.Type.SEND_EXCEPTION;
                command.Exception = ex;
                command.ConnectSocket = s;
                _socketCommandQueue.Enqueue(command);
            }
            catch (Exception ex)
            {
                command.Dispose();
                _socketCommandPool.Enqueue(command);
            }
        }

        /// <summary>
        /// Runs on a socket thread; copies the received bytes out of _recvBuffThread before queuing
        /// them for Tick.
        /// </summary>
        private void ReceiveCallback(IAsyncResult ar)
        {
            SocketCommand command;
            if (!_socketCommandPool.TryDequeue(out command))
            {
                command = new SocketCommand();
            }

            var s = (Socket)ar.AsyncState;

            try
            {
                var bytesRead = _socket.EndReceive(ar);
                // A read of zero bytes means the remote side closed the connection.
                if (bytesRead > 0)
                {
                    command = new SocketCommand();
                    command.DataType = SocketCommand.Type.RECEIVE_DATA;
                    command.Data = BytesAllocator.Get(bytesRead);
                    command.ConnectSocket = s;
                    Array.Copy(_recvBuffThread, 0, command.Data.bytes, command.Data.offset, bytesRead);
                }
                else
                {
                    command = new SocketCommand();
                    command.DataType = SocketCommand.Type.ON_SERVER_ACTIVE_CLOSE;
                    command.ConnectSocket = s;
                }
                _socketCommandQueue.Enqueue(command);
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                // Socket errors become RECEIVE_EXCEPTION; other exceptions only return the command
                // to the pool.
                command.DataType = SocketCommand.Type.RECEIVE_EXCEPTION;
                command.Exception = ex;
                command.ConnectSocket = s;
                _socketCommandQueue.Enqueue(command);
            }
            catch (Exception ex)
            {
                command.Dispose();
                _socketCommandPool.Enqueue(command);
            }
        }

        /// <summary>
        /// Builds one big-endian frame and queues it; Tick sends it later, so nothing is written
        /// here.
        /// </summary>
        public void Send(int UserID, int MsgID, int RoomID, int RequestID, string SessionID, byte flag, int sequence,
            int apkVersion, int resVersion, int dataVersion,
            byte[] data)
        {
			// No queue means the channel is not connecting or connected, so the message is
			// dropped.
			if (_sendQueue == null)
				return;

            int dataLen = data != null ? data.Length : 0;
            int sessionLen = System.Text.Encoding.UTF8.GetByteCount(SessionID);

            // total msg length + rid + protoid + roomid + requestid + sequence + flag + apkVersion + resVersion + dataVersion + sessionIDLen + sessionID + data
            int totalMsgLength = 4 + 4 + 4 + 4 + 4 + 4 + 1 + 4 + 4 + 4 + 1 + sessionLen + dataLen;
            // Layout: 0 prefix, 4 UserID, 8 MsgID, 12 RoomID, 16 RequestID, 20 sequence, 24 flag,
            // 25 apkVersion, 29 resVersion, 33 dataVersion, 37 session length, 38 session bytes,
            // then data; session "abc" with 10 data bytes gives 51.
            ByteChunk sendData = BytesAllocator.Get(totalMsgLength);

            // The prefix excludes its own four bytes (47 for that 51-byte frame), which is what
            // TcpStreamCoDec expects.
            EndianBitConverter.Big.CopyBytes(totalMsgLength - 4, sendData.bytes, sendData.offset);
            EndianBitConverter.Big.CopyBytes(UserID, sendData.bytes, sizeof(int) + sendData.offset);
            EndianBitConverter.Big.CopyBytes(MsgID, sendData.bytes, 2 * sizeof(int) + sendData.offset);
            EndianBitConverter.Big.CopyBytes(RoomID, sendData.bytes, 3 * sizeof(int) + sendData.offset);
            EndianBitConverter.Big.CopyBytes(RequestID, sendData.bytes, 4 * sizeof(int) + sendData.offset);
            EndianBitConverter.Big.CopyBytes(sequence, sendData.bytes, 5 * sizeof(int) + sendData.offset);
            sendData.bytes[6 * sizeof(int) + sendData.offset] = flag;
            EndianBitConverter.Big.CopyBytes(apkVersion, sendData.bytes, 6 * sizeof(int) + 1 + sendData.offset);
            EndianBitConverter.Big.CopyBytes(resVersion, sendData.bytes, 7 * sizeof(int) + 1 + sendData.offset);
            EndianBitConverter.Big.CopyBytes(dataVersion, sendData.bytes, 8 * sizeof(int) + 1 + sendData.offset);
            // Stored as one byte, so the session ID must encode to at most 255 UTF-8 bytes.
            sendData.bytes[9 * sizeof(int) + 1 + sendData.offset] = (byte)sessionLen;

            System.Text.Encoding.UTF8.GetBytes(SessionID, 0 , SessionID.Length, sendData.bytes, 9 * sizeof(int) + 1 + 1 + sendData.offset);

            if (data != null)
                Array.Copy(data, 0, sendData.bytes, 9 * sizeof(int) + 1 + 1 + sessionLen + sendData.offset, dataLen);

            _sendQueue.Enqueue(sendData);
        }



        /// <summary>
        /// Moves complete frames from the codec into the decompresser, then delivers every finished
        /// package through OnRevData.
        /// </summary>
        public void Receive()
        {
            ByteChunk recvObj;
            while ((recvObj = _streamCoDec?.GetReceivedObject()) != null)
            {
                _gzipDecompresser.AddDecompressJob(recvObj);
            }

            DataPackage dataPackage;
            while ((dataPackage = _gzipDecompresser.TryGetDataPackage()) != null)
            {
                if (dataPackage.data != null)
                {
                    if (_recvMsgContentLen < dataPackage.data.length)
                    {
                        // Grows to at least double and rounds up to 1 KB: size 1024 with a
                        // 3000-byte message gives max(3000, 2048) = 3000, rounded to 3072.
                        _recvMsgContentLen = (Math.Max(dataPackage.data.length, _recvMsgContentLen * 2) + 1023) / 1024 * 1024;
                        _recvMsgContent = new byte[_recvMsgContentLen];
                    }
                    
                    // Copies msgLen bytes into the shared buffer, then the pooled chunk can be
                    // disposed.
                    Array.Copy(dataPackage.data.bytes, dataPackage.data.offset, _recvMsgContent, 0, dataPackage.msgLen);
                    dataPackage.data.Dispose();
                
                    OnRevData?.Invoke(dataPackage.userID, dataPackage.msgID, dataPackage.roomID, dataPackage.requestID, 
                        dataPackage.sequence, dataPackage.flag, dataPackage.apkVersion, dataPackage.resVersion, 
                        dataPackage.dataVersion, dataPackage.sessionID, new LuaByteBuffer(_recvMsgContent, dataPackage.msgLen));
                    DataPackage.Return(dataPackage);
                } else if (dataPackage.e != null)
                {
                    Debug.Log("GZip Error: " + dataPackage.e?.ToString());
                    Close();
                    OnDisconnectCallback();
                    DataPackage.Return(dataPackage);
                    // OnDisconnectCallback has set _gzipDecompresser to null, so the loop must
                    // stop here.
                    break;
                }
            }
        }

        /// <summary>
        /// STOPPED allows Connect, CONNECTING waits for the connect result, and CONNECTED runs
        /// sending and receiving in Tick.
        /// </summary>
        private enum ConnectionState
        {
            STOPPED,
            CONNECTING,
            CONNECTED
        }

        private ConnectionState _state = ConnectionState.STOPPED;

        public Action<bool> OnConnectFinish;
        public Action OnDisconnect;
        public Action OnChannelError;
        /// <summary>
        /// Receives the header fields of each message plus a LuaByteBuffer over _recvMsgContent
        /// limited to the message length.
        /// </summary>
        public delegate void OnRevDataDelegate(int userID, int msgID, int roomeID, int requestID, int sequence, int flag, int apkVersion, int resVersion, int dataVersion, string sessionID, LuaByteBuffer data);

        public OnRevDataDelegate OnRevData;
    }
}
