using System;
using System.IO;
using UnityEngine.Networking;

/// <summary>
/// Downloads into a file and resumes where an earlier run stopped: the request asks for the bytes
/// from the length already in the file ("Range: bytes=N-") and the response is appended to it. A
/// server that ignores Range (200) sends the whole file again, which replaces what was there.
/// </summary>
public class DownloadHandlerFileRange : DownloadHandlerScript
{
    public event Action StartDownloadEvent;

    /// <summary>The whole file's length, known once the response starts.</summary>
    public long FileSize { get; private set; }

    /// <summary>The share of the whole file that is in the file, 0..1.</summary>
    public float DownloadProgress
    {
        get { return FileSize > 0 ? (float)(localFileSize + downloadedSize) / FileSize : 0f; }
    }

    /// <summary>The transfer rate of this download in KB/s.</summary>
    public float Speed { get; private set; }

    private FileStream fileStream;
    private UnityWebRequest www;
    private Action<float, float> progress;
    private long localFileSize;
    private long downloadedSize;
    private DateTime startTime;

    /// <summary>
    /// progress is called as data arrives with DownloadProgress and Speed.
    /// </summary>
    public DownloadHandlerFileRange(string filePath, UnityWebRequest www, Action<float, float> progress = null) : base(new byte[64 * 1024])
    {
        this.www = www;
        this.progress = progress;
        fileStream = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write);
        localFileSize = fileStream.Seek(0, SeekOrigin.End);
        startTime = DateTime.Now;
        www.SetRequestHeader("Range", "bytes=" + localFileSize + "-");
    }

    protected override void ReceiveContentLengthHeader(ulong contentLength)
    {
        if (www.responseCode == 200)
        {
            fileStream.SetLength(0);
            localFileSize = 0;
        }
        if (www.responseCode == 200 || www.responseCode == 206)
            FileSize = localFileSize + (long)contentLength;
        else if (www.responseCode == 416) // the file is already whole
            FileSize = localFileSize;
        StartDownloadEvent?.Invoke();
    }

    protected override bool ReceiveData(byte[] data, int dataLength)
    {
        // An error response's body is not part of the file.
        if (www.responseCode != 200 && www.responseCode != 206)
            return true;
        fileStream.Write(data, 0, dataLength);
        downloadedSize += dataLength;
        double seconds = (DateTime.Now - startTime).TotalSeconds;
        Speed = seconds > 0 ? (float)(downloadedSize / 1024.0 / seconds) : 0f;
        progress?.Invoke(DownloadProgress, Speed);
        return true;
    }

    protected override void CompleteContent()
    {
        fileStream.Dispose();
    }

    /// <summary>
    /// Closes the file; call it when the request ends without completing.
    /// </summary>
    public void Dispose()
    {
        fileStream.Dispose();
    }
}
