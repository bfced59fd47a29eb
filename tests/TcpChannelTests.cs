/*
 * Tests TcpChannel against an in-process loopback TCP server on a background task. The channel is
 * built through a NetworkManager component and only makes progress while FramesUntil runs engine
 * frames, so every wait on a callback flag goes through that loop. The first test checks an echoed
 * frame, reassembly of a gzip frame sent in two writes, and the disconnect callback. The second
 * checks that connecting to a closed port reports failure.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Network;
using UnityEngine;
using Xunit;

public class TcpChannelTests
{
    /// <summary>Runs engine frames, in which NetworkManager ticks its channels, until done or 10 s.</summary>
    static void FramesUntil(Func<bool> done)
    {
        // Polls up to 1000 times with a 10 ms sleep each time, and the assert below fails the test
        // if the condition still does not hold.
        for (int i = 0; i < 1000 && !done(); i++)
        {
            EngineLoop.Frame();
            Thread.Sleep(10);
        }
        Assert.True(done());
    }

    static TcpChannel CreateChannel(int port)
    {
        var network = new GameObject("NetworkManager").AddComponent<LuaFramework.NetworkManager>();
        EngineLoop.Frame();
        return network.CreateChannel("127.0.0.1", port, "game");
    }

    static byte[] ReadExactly(Stream stream, int count)
    {
        var bytes = new byte[count];
        stream.ReadExactly(bytes, 0, count);
        return bytes;
    }

    [Fact]
    public void FramesAreEchoedAndAGzipFrameSplitInTwoArrivesWholeThenCloseDisconnects()
    {
        var payload = new byte[3000];
        new System.Random(2).NextBytes(payload);
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var server = Task.Run(() =>
        {
            using (var client = listener.AcceptTcpClient())
            using (var stream = client.GetStream())
            {
                var length = ReadExactly(stream, TcpStreamCoDec.msgLengthSize);
                // The first four length bytes are joined big-endian, with the first byte most
                // significant, to give how many body bytes to read.
                var body = ReadExactly(stream, (length[0] << 24) | (length[1] << 16) | (length[2] << 8) | length[3]);
                stream.Write(length);
                stream.Write(body);

                // The same header with an odd flag and the payload gzipped, sent in two writes.
                var zipped = new MemoryStream();
                using (var gzip = new GZipStream(zipped, CompressionLevel.Fastest, true))
                    gzip.Write(payload);
                // The copied header length is 34 plus the byte at offset 33 of the echoed body, so
                // the second frame keeps the same leading fields as the first.
                int header = 34 + body[33];
                var frame = new byte[TcpStreamCoDec.msgLengthSize + header + zipped.Length];
                // The prefix holds the frame length without the prefix itself, written big-endian.
                MiscUtil.Conversion.EndianBitConverter.Big.CopyBytes(frame.Length - TcpStreamCoDec.msgLengthSize, frame, 0);
                Array.Copy(body, 0, frame, TcpStreamCoDec.msgLengthSize, header);
                // Setting this byte to 1 is what makes the second received flag value 1 instead of
                // the 2 that was sent.
                frame[TcpStreamCoDec.msgLengthSize + 20] = 1;
                zipped.ToArray().CopyTo(frame, TcpStreamCoDec.msgLengthSize + header);
                // Sending the first 100 bytes, then waiting before the rest, makes the client see
                // a partial frame first. The assert on data[1] then shows the bytes were buffered,
                // joined and decompressed.
                stream.Write(frame, 0, 100);
                stream.Flush();
                Thread.Sleep(100);
                stream.Write(frame, 100, frame.Length - 100);
                Thread.Sleep(100);
            }
            listener.Stop();
        });

        var channel = CreateChannel(((IPEndPoint)listener.LocalEndpoint).Port);
        bool? connected = null;
        bool disconnected = false;
        var received = new System.Collections.Generic.List<string>();
        var data = new System.Collections.Generic.List<byte[]>();
        channel.OnConnectFinish = ok => connected = ok;
        channel.OnDisconnect = () => disconnected = true;
        channel.OnRevData = (u, m, r, q, s, f, av, rv, dv, sid, buffer) =>
        {
            received.Add(string.Join(",", u, m, r, q, s, f, av, rv, dv, sid));
            data.Add(buffer.buffer[..buffer.Length]);
        };
        channel.Connect();
        FramesUntil(() => connected.HasValue);
        Assert.True(connected);
        Assert.True(channel.IsConnected);

        channel.Send(11, 22, 33, 44, "s\u00e9ss", 2, 55, 66, 77, 88, new byte[] { 1, 2, 3 });
        // The server closes the socket after the second frame, so waiting for the disconnect also
        // waits for both frames.
        FramesUntil(() => disconnected);

        // The expected values follow the OnRevData parameter order rather than the Send order. The
        // non-ASCII session string must round-trip intact.
        Assert.Equal(new[] { "11,22,33,44,55,2,66,77,88,s\u00e9ss", "11,22,33,44,55,1,66,77,88,s\u00e9ss" }, received);
        Assert.Equal(new byte[] { 1, 2, 3 }, data[0]);
        Assert.Equal(payload, data[1]);
        Assert.False(channel.IsConnected);
        server.Wait();
    }

    [Fact]
    public void ARefusedPortFailsTheConnect()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        // Stopping the listener leaves a port number that nothing listens on, so the connect
        // attempt is refused.
        listener.Stop();

        var channel = CreateChannel(port);
        bool? connected = null;
        channel.OnConnectFinish = ok => connected = ok;
        channel.Connect();
        FramesUntil(() => connected.HasValue);
        Assert.False(connected);
    }
}
