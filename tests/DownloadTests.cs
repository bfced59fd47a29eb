using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine.Networking;
using Xunit;

public class DownloadTests
{
    /// <summary>Serves one GET of body on 127.0.0.1, honouring "Range: bytes=N-".</summary>
    static int ServeOnce(byte[] body)
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Task.Run(() =>
        {
            using (var client = listener.AcceptTcpClient())
            using (var stream = client.GetStream())
            {
                var request = new StringBuilder();
                while (!request.ToString().EndsWith("\r\n\r\n"))
                    request.Append((char)stream.ReadByte());
                var range = System.Text.RegularExpressions.Regex.Match(request.ToString(), @"Range: bytes=(\d+)-");
                int from = range.Success ? int.Parse(range.Groups[1].Value) : 0;
                string head = (range.Success ? "HTTP/1.1 206 Partial Content\r\nContent-Range: bytes " + from + "-" + (body.Length - 1) + "/" + body.Length : "HTTP/1.1 200 OK") +
                              "\r\nContent-Length: " + (body.Length - from) + "\r\nConnection: close\r\n\r\n";
                stream.Write(Encoding.ASCII.GetBytes(head));
                stream.Write(body, from, body.Length - from);
            }
            listener.Stop();
        });
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    [Fact]
    public void PartFileIsResumedToTheWholeFile()
    {
        var whole = new byte[200000];
        new Random(1).NextBytes(whole);
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, whole[..70000]);
        int port = ServeOnce(whole);

        var www = new UnityWebRequest("http://127.0.0.1:" + port + "/data.bin");
        float lastProgress = 0;
        var handler = new DownloadHandlerFileRange(path, www, (p, speed) => lastProgress = p);
        int started = 0;
        handler.StartDownloadEvent += () => started++;
        www.downloadHandler = handler;
        var op = www.SendWebRequest();
        for (int i = 0; i < 500 && !op.isDone; i++)
            Thread.Sleep(10);

        Assert.True(www.isDone);
        Assert.Null(www.error);
        Assert.Equal(206, www.responseCode);
        Assert.Equal(1, started);
        Assert.Equal(whole.Length, handler.FileSize);
        Assert.Equal(1f, lastProgress);
        Assert.True(handler.Speed > 0);
        Assert.Equal(whole, File.ReadAllBytes(path));
    }
}
