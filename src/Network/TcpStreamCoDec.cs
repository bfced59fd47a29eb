/*
 * Splits a TCP byte stream into frames that start with a 4-byte big-endian length prefix. Decode
 * appends each incoming chunk to a growing buffer, cuts out every complete frame into a pooled
 * ByteChunk and keeps the remaining partial bytes at the buffer start. GetReceivedObject then
 * hands the frames out in arrival order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using MiscUtil.Conversion;
using UnityEngine.Networking;
using Debug = UnityEngine.Debug;
using Random = UnityEngine.Random;

namespace Network
{
    public class TcpStreamCoDec
    {
        
        public const int msgLengthSize = 4;

        /// <summary>
        /// Holds bytes not yet forming a whole frame; _curSplitPos is how many of them are valid.
        /// </summary>
        private byte[] _splitBuff;
        private int _curSplitPos;

        private Queue<ByteChunk> _recvMsg;
        
        public TcpStreamCoDec()
        {
            _splitBuff = new byte[1024];
            _curSplitPos = 0;
            _recvMsg = new Queue<ByteChunk>();
        }

        /// <summary>
        /// Releases frames that were never collected when the codec is garbage collected.
        /// </summary>
        ~TcpStreamCoDec()
        {
            while (_recvMsg.Count > 0)
            {
                _recvMsg.Dequeue().Dispose();
            }
        }

        public void Decode(ByteChunk recvBuffer)
        {
            if (recvBuffer.length == 0)
                return;

            if (_curSplitPos + recvBuffer.length > _splitBuff.Length)
            {
                var srcBuffLen = _splitBuff.Length;
                // Grows to at least double and rounds up to 1 KB: 600 pending bytes plus an
                // 800-byte chunk in a 1024 buffer gives 2048.
                var newSplitBuff = new byte[(Math.Max(_curSplitPos + recvBuffer.length, srcBuffLen * 2) + 1023) / 1024 * 1024];
                if (_curSplitPos > 0)
                {
                    Array.Copy(_splitBuff, 0, newSplitBuff, 0, _curSplitPos);    
                }
                
                _splitBuff = newSplitBuff;
            }

            Array.Copy(recvBuffer.bytes, recvBuffer.offset, _splitBuff, _curSplitPos, recvBuffer.length);

            _curSplitPos += recvBuffer.length;

            while (true)
            {
                if (_curSplitPos < msgLengthSize)
                    break;

                var msgLength = EndianBitConverter.Big.ToInt32(_splitBuff, 0);
                // A frame needs its length plus the 4-byte prefix; a prefix of 47 waits until 51
                // bytes are buffered.
                if (_curSplitPos < msgLength + msgLengthSize)
                    break;

                // The stored chunk holds only the payload, without the length prefix.
                var data = BytesAllocator.Get(msgLength);
                Array.Copy(_splitBuff, msgLengthSize, data.bytes, data.offset, msgLength);
                
                _curSplitPos -= (msgLength + msgLengthSize);
                // 将待处理数据移动到缓冲区首位
                MemMove(_splitBuff, msgLength + msgLengthSize, 0, _curSplitPos);

                _recvMsg.Enqueue(data);
            }
        }
        
        // 件处理数据从起始位置移动到新位
        private static void MemMove(byte[] buff, int sourceIndex, int destIndex, int len)
        {
            // Copying forward is correct here because the source index is always greater than the
            // destination.
            for (int i = 0; i < len; i++)
            {
                buff[i + destIndex] = buff[i + sourceIndex];
            }
        }

        /// <summary>
        /// Returns null when no complete frame is waiting.
        /// </summary>
        public ByteChunk GetReceivedObject()
        {
            if (_recvMsg.Count == 0)
            {
                return null;
            }

            return _recvMsg.Dequeue();
        }
    }
}
