/*
 * Parses framed messages into pooled DataPackage objects. Each frame has a 34-byte big-endian
 * header, a UTF-8 session ID whose length comes from a prefix byte, and a payload. The payload is
 * copied as is when the flag byte is even and GZip-inflated when it is odd. Parsed packages
 * collect in an output queue that TryGetDataPackage drains, and Destroy disposes the chunks still
 * held in either queue. The synchronous path and the semaphore-driven worker loop share one
 * growable scratch buffer for inflation.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using UnityEngine;
using System.IO;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using System.Threading;
using MiscUtil.Conversion;
using System;

public class DataPackage
{
    /// <summary>
    /// The pool is a ConcurrentQueue, so Get and Return may be called from the worker thread and
    /// the consumer without extra locking.
    /// </summary>
    private static ConcurrentQueue<DataPackage> pool = new ConcurrentQueue<DataPackage>();

    public int userID;
    public int msgID;
    public int roomID;
    public int requestID;
    public int sequence;
    public int flag;
    public int apkVersion;
    public int resVersion;
    public int dataVersion;
    public string sessionID;
    public ByteChunk data;        //这里的数据包包含数据自身的和protobuf ID
    public int msgLen;
    public System.Exception e;
    /// <summary>
    /// This reuses a pooled instance without clearing it; the parsing paths overwrite the header
    /// fields, sessionID, data and msgLen, but e keeps any earlier value.
    /// </summary>
    public static DataPackage Get()
    {
        DataPackage ret = null;
        if (!pool.TryDequeue(out ret))
        {
            ret = new DataPackage();
        }
        return ret;
    }

    /// <summary>
    /// Nothing checks for duplicates, so returning the same instance twice lets two later Get calls
    /// hand it out together.
    /// </summary>
    public static void Return(DataPackage package)
    {
        pool.Enqueue(package);
    }
}

public class GZipDecompresser
{
    Queue<ByteChunk> DecompressInputQueue = new Queue<ByteChunk>();                                          //解压缩数据包
    Queue<DataPackage> DecompressOutputQueue = new Queue<DataPackage>();                                     //解压后生成的数据包

    Thread DecompressThread;
    Semaphore InputJobSemaphore;
    /// <summary>
    /// This scratch buffer holds inflated bytes; it doubles whenever it fills and never shrinks, so
    /// later messages reuse the larger size.
    /// </summary>
    byte[] Buffer;
    int BUFFER_SIZE = 1024;

    public GZipDecompresser()
    {
        Buffer = new byte[BUFFER_SIZE];
    }

    /// <summary>
    /// Each queue is emptied under its own lock; packages in the output queue have their data
    /// disposed and are dropped without being returned to the pool.
    /// </summary>
    public void Destroy()
    {
        lock (DecompressInputQueue)
        {
            while (DecompressInputQueue.Count > 0)
            {
                DecompressInputQueue.Dequeue().Dispose();
            }
        }
        lock (DecompressOutputQueue)
        {
            while (DecompressOutputQueue.Count > 0)
            {
                var package = DecompressOutputQueue.Dequeue();
                if (package.data != null)
                    package.data.Dispose();
            }
        }
    }


    /// <summary>
    /// The chunk is parsed at once on the calling thread; the input queue and semaphore are not
    /// used on this path.
    /// </summary>
    public void AddDecompressJob(ByteChunk bytes)
    {
        DoGZipDecompresser(bytes);
    }

    /// <summary>
    /// This returns null when nothing is waiting; the caller then owns the package and its data
    /// chunk.
    /// </summary>
    public DataPackage TryGetDataPackage()
    {
        lock (DecompressOutputQueue)
        {
            if (DecompressOutputQueue.Count > 0)
                return DecompressOutputQueue.Dequeue();
            return null;
        }
    }
    /// <summary>
    /// This loop never exits: each semaphore signal stands for one chunk, which is taken from the
    /// input queue under its lock and parsed.
    /// </summary>
    public void GZipDecompresserThread()
    {
        while (true)
        {
            InputJobSemaphore.WaitOne();
            ByteChunk chunk = null;
            lock (DecompressInputQueue)
            {
                chunk = DecompressInputQueue.Dequeue();
            }
            var package = DataPackage.Get();
            // Header layout: userID at 0, msgID at 4, roomID at 8, requestID at 12, sequence at
            // 16, a one-byte flag at 20, apkVersion at 21, resVersion at 25, dataVersion at 29 and
            // the session ID length at 33.
            try
            {
                package.userID = EndianBitConverter.Big.ToInt32(chunk.bytes, chunk.offset);
                package.msgID = EndianBitConverter.Big.ToInt32(chunk.bytes, chunk.offset + 4);
                package.roomID = EndianBitConverter.Big.ToInt32(chunk.bytes, chunk.offset + 8);
                package.requestID = EndianBitConverter.Big.ToInt32(chunk.bytes, chunk.offset + 12);
                package.sequence = EndianBitConverter.Big.ToInt32(chunk.bytes, chunk.offset + 16);
                package.flag = chunk.bytes[chunk.offset + 20];
                package.apkVersion = EndianBitConverter.Big.ToInt32(chunk.bytes, chunk.offset + 21);
                package.resVersion = EndianBitConverter.Big.ToInt32(chunk.bytes, chunk.offset + 25);
                package.dataVersion = EndianBitConverter.Big.ToInt32(chunk.bytes, chunk.offset + 29);

                int sessionIDLen = chunk.bytes[chunk.offset + 33];
                package.sessionID = System.Text.Encoding.UTF8.GetString(chunk.bytes, chunk.offset + 34, sessionIDLen);

                // For example, a 100-byte chunk with a 10-byte session ID leaves 100 - 34 - 10 =
                // 56 payload bytes.
                var dataLen = chunk.length - 34 - sessionIDLen;
                // Only the low bit of the flag matters here; flag 3 is inflated and flag 2 is
                // copied.
                if (package.flag % 2 == 0) //未压缩
                {
                    var content = BytesAllocator.Get(dataLen);
                    Array.Copy(chunk.bytes, chunk.offset + 34 + sessionIDLen, content.bytes, content.offset, dataLen);
                    package.data = content;
                    package.msgLen = dataLen;
                }
                else
                {
                    var gzipInputStream = new GZipInputStream(new MemoryStream(chunk.bytes, chunk.offset + 34 + sessionIDLen, dataLen));

                    int totalPos = 0;
                    while (true)
                    {
                        // Each read fills the free space after totalPos; a read that fills the
                        // buffer exactly makes it double, for example from 1024 to 2048, keeping
                        // the bytes already read.
                        int readCount = gzipInputStream.Read(Buffer, totalPos, BUFFER_SIZE - totalPos);
                        if (readCount <= 0)
                        {
                            break;
                        }
                        if (totalPos + readCount >= BUFFER_SIZE)
                        {
                            BUFFER_SIZE *= 2;
                            byte[] newBuffer = new byte[BUFFER_SIZE];
                            Array.Copy(Buffer, 0, newBuffer, 0, totalPos + readCount);
                            Buffer = newBuffer;
                        }

                        totalPos += readCount;
                    }
   
                    // The inflated bytes are copied into an exact-size chunk so the scratch buffer
                    // can be reused by the next message.
                    var content = BytesAllocator.Get(totalPos);
                    Array.Copy(Buffer, 0, content.bytes, content.offset, totalPos);
                    package.data = content;
                    package.msgLen = totalPos;
                }
                lock (DecompressOutputQueue)
                {
                    DecompressOutputQueue.Enqueue(package);
                }

            }
            catch (ThreadAbortException e)
            {
                // A thread abort is passed on so the loop stops instead of the abort being stored
                // as a package error.
                throw e;
            }
            catch (System.Exception e)
            {
                package.e = e;
                // Any other failure is stored in package.e and the package is still queued, so the
                // consumer learns of the error.
                lock (DecompressOutputQueue)
                {
                    DecompressOutputQueue.Enqueue(package);
                }
            }
            finally
            {
                // The input chunk is disposed whether parsing succeeded or failed, after its bytes
                // have been copied out.
                chunk.Dispose();
            }
        }
    }

    /// <summary>
    /// This does the same parsing as the worker loop but without exception handling, so a failure
    /// reaches the caller, and then the chunk is neither disposed nor the package queued.
    /// </summary>
    public DataPackage DoGZipDecompresser(ByteChunk chunk)
    {
        var package = DataPackage.Get(); 
        package.userID = EndianBitConverter.Big.ToInt32(chunk.bytes, chunk.offset);
        package.msgID = EndianBitConverter.Big.ToInt32(chunk.bytes, chunk.offset + 4);
        package.roomID = EndianBitConverter.Big.ToInt32(chunk.bytes, chunk.offset + 8);
        package.requestID = EndianBitConverter.Big.ToInt32(chunk.bytes, chunk.offset + 12);
        package.sequence = EndianBitConverter.Big.ToInt32(chunk.bytes, chunk.offset + 16);
        package.flag = chunk.bytes[chunk.offset + 20];
        package.apkVersion = EndianBitConverter.Big.ToInt32(chunk.bytes, chunk.offset + 21);
        package.resVersion = EndianBitConverter.Big.ToInt32(chunk.bytes, chunk.offset + 25);
        package.dataVersion = EndianBitConverter.Big.ToInt32(chunk.bytes, chunk.offset + 29);

        int sessionIDLen = chunk.bytes[chunk.offset + 33];
        package.sessionID = System.Text.Encoding.UTF8.GetString(chunk.bytes, chunk.offset + 34, sessionIDLen);

        var dataLen = chunk.length - 34 - sessionIDLen;
        if (package.flag %2 == 0) //未压缩
        {
            var content = BytesAllocator.Get(dataLen);
            Array.Copy(chunk.bytes, chunk.offset + 34 + sessionIDLen, content.bytes, content.offset, dataLen);
            package.data = content;
            package.msgLen = dataLen;
        }
        else
        {
            var gzipInputStream = new GZipInputStream(new MemoryStream(chunk.bytes, chunk.offset + 34 + sessionIDLen, dataLen));
            int totalPos = 0;
            while (true)
            {
                int readCount = gzipInputStream.Read(Buffer, totalPos, BUFFER_SIZE - totalPos);
                if (readCount <= 0)
                {
                    break;
                }
                // A read never asks for more than the free space, so this branch runs only when
                // the buffer is exactly full, and copying BUFFER_SIZE bytes keeps everything.
                if (totalPos + readCount >= BUFFER_SIZE)
                {
                    byte[] newBuffer = new byte[BUFFER_SIZE * 2];
                    Array.Copy(Buffer, 0, newBuffer, 0, BUFFER_SIZE);
                    Buffer = newBuffer;
                    BUFFER_SIZE *= 2;
                }

                totalPos += readCount;
            }
            
            var content = BytesAllocator.Get(totalPos);
            Array.Copy(Buffer, 0, content.bytes, content.offset, totalPos);
            package.data = content;
            package.msgLen = totalPos;
        }

        //解释完成了，释放掉chunk
        chunk.Dispose();
        // The package is both queued for TryGetDataPackage and returned to the caller.
        DecompressOutputQueue.Enqueue(package);
        return package;
    }
}
