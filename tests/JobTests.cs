/*
 * Runs the unzip and gzip background jobs and the ThreadManager's worker jobs, polling each
 * ThreadJob until it finishes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Threading;
using Xunit;

public class JobTests
{
    static string TempDir()
    {
        // Each call gets a fresh GUID-named folder, so extractions from different tests don't
        // collide.
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    static void Wait(ThreadJob job)
    {
        // MoveNext returns true while the job is still running. Polling stops after 500 waits of
        // 10 ms, about five seconds.
        for (int i = 0; i < 500 && job.MoveNext(); i++)
            Thread.Sleep(10);
        Assert.True(job.finished);
    }

    [Fact]
    public void UnzipThreadJobExtractsEveryEntryWithProgressToOne()
    {
        var zip = new MemoryStream();
        using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
        {
            using (var w = new StreamWriter(archive.CreateEntry("a.txt").Open())) w.Write("alpha");
            using (var w = new StreamWriter(archive.CreateEntry("sub/b.txt").Open())) w.Write(new string('b', 5000));
        }
        string dir = TempDir();
        var progress = new List<float>();

        // Two entries report progress 0.5 after the first and 1 after the second.
        var job = LuaUnzipHelper.StartUnzipThreadJob(zip.ToArray(), dir, p => { lock (progress) progress.Add(p); });
        Wait(job);
        // Progress is posted to the test's SynchronizationContext, so it may trail the job.
        for (int i = 0; i < 100 && progress.Count < 2; i++)
            Thread.Sleep(10);

        Assert.Null(job.error);
        Assert.Equal("alpha", File.ReadAllText(Path.Combine(dir, "a.txt")));
        Assert.Equal(new string('b', 5000), File.ReadAllText(Path.Combine(dir, "sub", "b.txt")));
        lock (progress) Assert.Equal(new[] { 0.5f, 1f }, progress);
    }

    [Fact]
    public void CompressAsyncGivesTheGzipOfItsInput()
    {
        var input = System.Text.Encoding.UTF8.GetBytes(new string('x', 5000) + "end");
        // Current holds the compressed bytes once the job has finished.
        var job = GZipCompresser.CompressAsync(input);
        Wait(job);

        var output = new MemoryStream();
        using (var gzip = new GZipStream(new MemoryStream((byte[])job.Current), CompressionMode.Decompress))
            gzip.CopyTo(output);
        Assert.Equal(input, output.ToArray());
    }

    [Fact]
    public void CorruptZipReportsItsError()
    {
        var bytes = new byte[100];
        string dir = TempDir();
        string message = null;
        // Without an error callback the synchronous form throws ZipException; with one, it reports
        // a message instead.
        LuaUnzipHelper.StartUnzipJobSync(new MemoryStream(bytes), dir, null, m => message = m);
        Assert.False(string.IsNullOrEmpty(message));
        Assert.Throws<ICSharpCode.SharpZipLib.Zip.ZipException>(() => LuaUnzipHelper.StartUnzipJobSync(new MemoryStream(bytes), dir));

        var job = LuaUnzipHelper.StartUnzipThreadJob(bytes, dir);
        Wait(job);
        // The threaded form keeps the exception in error and leaves Current null.
        Assert.IsType<ICSharpCode.SharpZipLib.Zip.ZipException>(job.error);
        Assert.Null(job.Current);
    }

    [Fact]
    public void DestroyingTheThreadManagerCancelsEveryRunningJob()
    {
        var go = new UnityEngine.GameObject("ThreadManager");
        var threads = go.AddComponent<ThreadManager>();
        var gate = new ManualResetEventSlim();
        // Both jobs block on the gate, so they are still running when the manager is destroyed.
        var jobs = new[] { threads.SetJob(() => gate.Wait()), threads.SetJob(() => gate.Wait()) };

        UnityEngine.Object.Destroy(go);
        // Destroy takes effect at the end of the frame, so one frame runs before the check.
        UnityEngine.EngineLoop.Frame();

        Assert.All(jobs, job => Assert.True(job.canceled && !job.MoveNext()));
        // Releases the blocked worker threads.
        gate.Set();
    }
}
