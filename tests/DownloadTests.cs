/*
 * Runs DownloadHandlerFileRange against a small HTTP server, Serve, which answers a fixed number
 * of loopback requests and honours open-ended byte ranges. The first test resumes a part file from
 * C# and checks the whole file, the progress and the start event. The second test starts three
 * downloads from Lua at once: a new file, a resumed file and a 404. It pumps EngineLoop.Frame on
 * the test thread until all three finish, then reads each result back through a Lua report string.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LuaInterface;
using UnityEngine.Networking;
using Xunit;

public class DownloadTests
{
    /// <summary>Serves count GETs on 127.0.0.1: /data.bin is body, honouring "Range: bytes=N-";
    /// any other path is 404.</summary>
    static int Serve(byte[] body, int count = 1)
    {
        // Port 0 lets the system choose a free port, which is read back from LocalEndpoint once
        // Start has run.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Task.Run(() =>
        {
            for (int i = 0; i < count; i++)
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    var request = new StringBuilder();
                    // Reads one byte at a time until the blank line that ends the headers. GET
                    // requests carry no body, so nothing follows it.
                    while (!request.ToString().EndsWith("\r\n\r\n"))
                        request.Append((char)stream.ReadByte());
                    var range = System.Text.RegularExpressions.Regex.Match(request.ToString(), @"Range: bytes=(\d+)-");
                    // For example, "Range: bytes=70000-" gives from = 70000. With a 200000-byte
                    // body, the reply is a 206 with Content-Range bytes 70000-199999/200000 and a
                    // 130000-byte body.
                    int from = range.Success ? int.Parse(range.Groups[1].Value) : 0;
                    bool found = request.ToString().StartsWith("GET /data.bin ");
                    string head = (!found ? "HTTP/1.1 404 Not Found" : range.Success ? "HTTP/1.1 206 Partial Content\r\nContent-Range: bytes " + from + "-" + (body.Length - 1) + "/" + body.Length : "HTTP/1.1 200 OK") +
                                  "\r\nContent-Length: " + (found ? body.Length - from : 9) + "\r\nConnection: close\r\n\r\n";
                    stream.Write(Encoding.ASCII.GetBytes(head));
                    stream.Write(found ? body[from..] : Encoding.ASCII.GetBytes("not found"));
                }
            // The listener stops after count connections, so each test passes as many as it sends
            // requests.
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
        // The first 70000 bytes are already on disk. The handler must ask for the rest, which is
        // why the expected code is 206 rather than 200.
        File.WriteAllBytes(path, whole[..70000]);
        int port = Serve(whole);

        var www = new UnityWebRequest("http://127.0.0.1:" + port + "/data.bin");
        float lastProgress = 0;
        var handler = new DownloadHandlerFileRange(path, www, (p, speed) => lastProgress = p);
        int started = 0;
        handler.StartDownloadEvent += () => started++;
        www.downloadHandler = handler;
        var op = www.SendWebRequest();
        // Waits at most about 5 seconds, in 10 ms steps.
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

    [Fact]
    public void LuaDownloadsAWholeFileResumesAPartAndWritesNothingOn404OnTheFrameThread()
    {
        var whole = new byte[200000];
        new Random(2).NextBytes(whole);
        string dir = Directory.CreateTempSubdirectory("dl").FullName;
        // part.bin starts with 35% of the data, while whole.bin does not exist yet. The asserts
        // expect 206 for whole.bin too, so the handler sends a Range header even when starting
        // from byte 0.
        File.WriteAllBytes(dir + "/part.bin", whole[..70000]);
        int port = Serve(whole, 3);
        // The test's thread plays the engine's main thread, with EngineLoop's context.
        SynchronizationContext.SetSynchronizationContext(null);
        UnityEngine.EngineLoop.Frame();
        using var L = TestLua.Open();
        // The EventManager becomes the Lua global events. The start callback reads its
        // IsMainThread, which is how onMain is recorded.
        L.DoString<LuaFunction>("return function(e) events = e end").Call(new UnityEngine.GameObject("events").AddComponent<EventManager>());
        // missing.bin is requested under its own name and gets a 404, while the other two ask for
        // data.bin. Each progress list is seeded with 0, so a download with no progress callbacks
        // reports just "0".
        L.DoString(@"url, dir = 'http://127.0.0.1:" + port + "/', '" + dir + @"'
            downloads = {}
            for _, name in ipairs({ 'whole.bin', 'part.bin', 'missing.bin' }) do
                local www = UnityEngine.Networking.UnityWebRequest.New(url .. (name == 'missing.bin' and name or 'data.bin'))
                local d = { www = www, progress = { 0 } }
                d.h = DownloadHandlerFileRange.New(dir .. '/' .. name, www, function(p) d.progress[#d.progress + 1] = p end)
                d.h.StartDownloadEvent = d.h.StartDownloadEvent + function() d.onMain = events.IsMainThread end
                www.downloadHandler = d.h
                www:SendWebRequest()
                downloads[name] = d
            end
            function poll()
                local done = true
                for _, d in pairs(downloads) do
                    done = done and d.www.isDone
                end
                return done
            end
            function report(name)
                local d = downloads[name]
                return d.www.responseCode .. '|' .. tostring(d.www.error) .. '|' .. tostring(d.onMain) .. '|' .. table.concat(d.progress, ' ')
            end");
        // Each pass runs one frame on this thread and then asks Lua whether every request is done.
        // Frame is what lets queued events and progress reach Lua.
        for (int i = 0; i < 500 && !L.DoString<bool>("return poll()"); i++)
        {
            UnityEngine.EngineLoop.Frame();
            Thread.Sleep(5);
        }

        string[] Report(string name) => L.DoString<string>("return report('" + name + "')").Split('|');
        double[] Progress(string name) => Array.ConvertAll(Report(name)[3].Split(' '), s => double.Parse(s, System.Globalization.CultureInfo.InvariantCulture));
        Assert.Equal(new[] { "206", "nil", "true" }, Report("whole.bin")[..3]);
        Assert.Equal(new[] { "206", "nil", "true" }, Report("part.bin")[..3]);
        double[] progress = Progress("whole.bin");
        Assert.True(progress.Length > 3);
        // Sorting leaves the list unchanged only if progress never goes down.
        Assert.Equal(progress.Order(), progress);
        Assert.Equal(1, progress[^1]);
        // Index 1 is the first real callback, after the seeded 0. It is at least 0.35 because
        // 70000 of the 200000 bytes were already on disk, so progress counts from the file's
        // start.
        Assert.InRange(Progress("part.bin")[1], 0.35, 1);
        Assert.Equal(1, Progress("part.bin")[^1]);
        Assert.Equal(MD5.HashData(whole), MD5.HashData(File.ReadAllBytes(dir + "/whole.bin")));
        Assert.Equal(MD5.HashData(whole), MD5.HashData(File.ReadAllBytes(dir + "/part.bin")));
        // On the 404 the error is the status line, the start event still fires on the main thread,
        // and progress stays at the seeded 0.
        Assert.Equal(new[] { "404", "HTTP/1.1 404 Not Found", "true", "0" }, Report("missing.bin"));
        // The file exists at zero length: it is created, but none of the 404 body is written to
        // it.
        Assert.Equal(0, new FileInfo(dir + "/missing.bin").Length);
    }
}
