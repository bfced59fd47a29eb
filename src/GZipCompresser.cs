/*
 * Gzip-compresses a byte array on a thread-pool task and returns a ThreadJob at once, which later
 * receives the compressed bytes through SetResult.
 */
using UnityEngine;
using System.IO;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class GZipCompresser : Singleton<GZipCompresser>
{
    public static ThreadJob CompressAsync(byte[] uncompressedData) {
        var job = new ThreadJob(-1, null);
        System.Threading.Tasks.Task.Run(() => {
            var outStream = new MemoryStream();
            GZipOutputStream s = new GZipOutputStream(outStream);
            s.Write(uncompressedData, 0, uncompressedData.Length);
            // Finish writes the GZip trailer, and ToArray still works after Close has also closed
            // the memory stream.
            s.Finish();
            s.Close();
            job.SetResult(outStream.ToArray());
        });
        return job;
    }
}
