using System;
using System.IO;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;

/// <summary>
/// Extracts a zip archive into a folder for the Lua scripts, on the caller's thread or on a worker
/// thread behind a ThreadJob. Progress runs from 0 to 1 by entries; a worker reports it through
/// the caller's SynchronizationContext when there is one (the engine's main thread), so a Lua
/// callback never runs on the worker.
/// </summary>
public static class LuaUnzipHelper
{
    /// <summary>
    /// Errors go to onError with their message; without onError they are thrown to the caller.
    /// </summary>
    public static void StartUnzipJobSync(Stream stream, string path, Action<float> progress = null, Action<string> onError = null)
    {
        try
        {
            Unzip(stream, path, progress);
        }
        catch (Exception e)
        {
            if (onError == null)
                throw;
            onError(e.Message);
        }
    }

    /// <summary>
    /// The job finishes with a null result, or with its error set.
    /// </summary>
    public static ThreadJob StartUnzipJob(Stream stream, string path, Action<float> progress = null)
    {
        var context = SynchronizationContext.Current;
        ThreadJob job = null;
        var thread = new Thread(() =>
        {
            try
            {
                Unzip(stream, path, progress == null ? null : p =>
                {
                    if (context != null)
                        context.Post(_ => progress(p), null);
                    else
                        progress(p);
                });
                job.SetResult(null);
            }
            catch (Exception e)
            {
                job.SetError(e);
            }
        });
        job = new ThreadJob(-1, thread);
        thread.Start();
        return job;
    }

    public static ThreadJob StartUnzipThreadJob(byte[] bytes, string path, Action<float> progress = null)
    {
        return StartUnzipJob(new MemoryStream(bytes), path, progress);
    }

    static void Unzip(Stream stream, string path, Action<float> progress)
    {
        using (var zip = new ZipFile(stream))
        {
            long done = 0;
            foreach (ZipEntry entry in zip)
            {
                string target = Path.Combine(path, entry.Name);
                if (entry.IsDirectory)
                {
                    Directory.CreateDirectory(target);
                }
                else
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    using (var input = zip.GetInputStream(entry))
                    using (var output = File.Create(target))
                        input.CopyTo(output);
                }
                progress?.Invoke(++done / (float)zip.Count);
            }
        }
    }
}
