/*
 * Serves file lookups, sizes, bytes, text and asset bundles from two sources: files registered
 * from virtual file system archives (Data) and packaged files reached through AndroidAssets under
 * a "data/" prefix (Package). AppendFileSystem must run before Data reads can succeed; it fills
 * two dictionaries that map each standardized path to its FileEntry and to the archive file
 * holding it, both guarded by one spin lock. In Auto mode each query checks Data first and falls
 * back to Package. Data reads open the archive, seek to the entry offset and read its length,
 * while bundles load straight from the archive at that offset. The file also holds a lazy generic
 * singleton, the FileEntry record with its big-endian serialization, a comparer on fileEntryLength
 * and an abstract enumerable LoadTask.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using LuaInterface;
using MiscUtil.Conversion;

public class VFSLoadManager : ILoadManager {

    /// <summary>
    /// The lock is taken once per listed file, so readers can interleave with registration. A path
    /// that is already registered is overwritten, so the most recently appended archive wins.
    /// </summary>
    public void AppendFileSystem(string path)
    {
        var vfs = new VirtualFileSystem();
        vfs.Load(path);
        foreach (var entry in vfs.GetAllFiles()) {
            bool lockTaken = false;
            // SpinLock.Enter sets lockTaken to true once it holds the lock, and the loop repeats
            // until that happens.
            do {
                fileEntryDictSpinLock.Enter(ref lockTaken);
            } while (!lockTaken);
            try {
                path2FileEntry[entry.filePath] = vfs.Get(entry.filePath);
                // The stored archive path is the one later passed to File.OpenRead and
                // AssetBundle.LoadFromFile.
                path2FileSystem[entry.filePath] = path;
            } finally {
                fileEntryDictSpinLock.Exit();
            }
        }
    }

    public string GetFullPackagePath(string path)
    {
        return string.Format("{0}/{1}", LoadManagerUtils.packagePath, path);
    }

    public string GetFullDataPath(string path)
    {
        return string.Format("{0}/{1}", LoadManagerUtils.dataPath, path);
    }

    public bool FileExists(string path, LoadSource source = LoadSource.Auto)
    {
        if (source == LoadSource.Auto) {
            // The short-circuit means Package is only queried when Data does not have the path.
            return FileExists(path, LoadSource.Data) || FileExists(path, LoadSource.Package);
        }

        // Standardizing happens after the Auto dispatch because each recursive call standardizes
        // on its own.
        path = LoadManagerUtils.StandardizePath(path);

        if (source == LoadSource.Package)
        {
            return AndroidAssets.FileExists("data/" + path);
        }

        bool lockTaken = false;
        do {
            fileEntryDictSpinLock.Enter(ref lockTaken);
        } while (!lockTaken);
        try {
            // For Data, existence only means the path was registered from an appended archive; the
            // disk is not checked.
            return path2FileEntry.ContainsKey(path);
        } finally {
            fileEntryDictSpinLock.Exit();
        }
    }

    private static long GetFileSizeImpl(string path)
    {
        try
        {
            FileInfo fileInfo = new FileInfo(path);
            return fileInfo.Length;
        }
        catch
        {
            // Any exception while reading the length maps to 0, so a missing file cannot be told
            // apart from an empty one.
            return 0L;
        }
    }

    public long GetFileSize(string path, LoadSource source = LoadSource.Auto)
    {
        if (source == LoadSource.Auto)
        {
            // If neither source has the path, Auto still resolves to Package.
            if (FileExists(path, LoadSource.Data))
            {
                return GetFileSize(path, LoadSource.Data);
            }
            else
            {
                return GetFileSize(path, LoadSource.Package);
            }
        }

        path = LoadManagerUtils.StandardizePath(path);

        if (source == LoadSource.Package)
        {
            return AndroidAssets.GetFileSize("data/" + path);
        }

        FileEntry entry = null;
        bool lockTaken = false;
        do {
            fileEntryDictSpinLock.Enter(ref lockTaken);
        } while (!lockTaken);
        try {
            path2FileEntry.TryGetValue(path, out entry);
        } finally {
            fileEntryDictSpinLock.Exit();
        }
        if (entry == null) {
            // An unregistered Data path reports size 0 rather than failing.
            return 0;
        }
        return entry.length;
    }

    private static byte[] ReadAllBytesImpl(string path)
    {
        try
        {
            return File.ReadAllBytes(path);
        }
        catch
        {
            // Any read failure becomes null.
            return null;
        }
    }

    /// <summary>
    /// Returns null when a Data path is not registered or has no recorded archive. For example, an
    /// entry with offset 1024 and length 300 fills a 300-byte buffer from archive bytes 1024 to
    /// 1323.
    /// </summary>
    public byte[] LoadData(string path, LoadSource source = LoadSource.Auto)
    {
        if (source == LoadSource.Auto)
        {
            if (FileExists(path, LoadSource.Data))
            {
                return LoadData(path, LoadSource.Data);
            }
            else
            {
                return LoadData(path, LoadSource.Package);
            }
        }

        path = LoadManagerUtils.StandardizePath(path);

        byte[] data = null;
        if (source == LoadSource.Package)
        {
            data = AndroidAssets.ReadAllBytes("data/" + path);
        }
        else
        {
            FileEntry entry = null;
            string fileSystemPath = null;
            bool lockTaken = false;
            do {
                fileEntryDictSpinLock.Enter(ref lockTaken);
            } while (!lockTaken);
            try {
                if (!path2FileEntry.TryGetValue(path, out entry)) {
                    return null;
                }
                // The buffer is sized from the entry while the lock is still held; the cast below
                // limits a single read to int range.
                data = new byte[entry.length];
                if (!path2FileSystem.TryGetValue(path, out fileSystemPath)) {
                    return null;
                }
            } finally {
                fileEntryDictSpinLock.Exit();
            }
            // The archive is opened after the lock is released, so the dictionaries are not held
            // during disk I/O.
            var fstream = File.OpenRead(fileSystemPath);
            fstream.Position = entry.offset;
            fstream.Read(data, 0, (int)entry.length);
            fstream.Close();
        }

        return data;
    }

    public LuaByteBuffer LoadLuaByteBuffer(string path, LoadSource source = LoadSource.Auto)
    {
        return new LuaByteBuffer(LoadData(path, source));
    }

    public string LoadText(string path, LoadSource source, Encoding encoding = null)
    {
        // A source of Auto is handled by LoadData's own fallback.
        var bytes = LoadData(path, source);
        if(bytes == null) {
            return string.Empty;
        }
        // The byte order mark is stripped before decoding so it does not appear as a leading
        // character; UTF-8 is used when no encoding is given.
        return (encoding ?? Encoding.UTF8).GetString(LoadManagerUtils.RemoveBOM(bytes));
    }

    public AssetBundle LoadAssetBundle(string path, LoadSource source)
    {
        // Auto is resolved into a concrete source and handling continues in the same call instead
        // of recursing.
        if (source == LoadSource.Auto) 
        {
            if (FileExists(path, LoadSource.Data)) {
                source = LoadSource.Data;
            } else {
                source = LoadSource.Package;
            }
        }

        path = LoadManagerUtils.StandardizePath(path);

        if (source == LoadSource.Package)
        {
            // Checking first makes a missing packaged bundle return null rather than attempting a
            // load.
            if (!FileExists(path, LoadSource.Package))
            {
                return null;
            }
            return AssetBundle.LoadFromFile(Application.dataPath + "!assets" + "/data/" + path);
        }

        bool lockTaken = false;
        do {
            fileEntryDictSpinLock.Enter(ref lockTaken);
        } while (!lockTaken);
        FileEntry entry = null;
        string fileSystemPath = null;
        try {
            if (!path2FileEntry.TryGetValue(path, out entry)) {
                return null;
            }
            if (!path2FileSystem.TryGetValue(path, out fileSystemPath)) {
                return null;
            }
        } finally {
            fileEntryDictSpinLock.Exit();
        }
        // The offset argument lets Unity read the bundle in place inside the archive, with no
        // extraction.
        return AssetBundle.LoadFromFile(fileSystemPath, 0, (ulong)entry.offset);
    }

    /// <summary>
    /// Mirrors LoadAssetBundle but returns a pending request; a missing path yields null instead of
    /// a request.
    /// </summary>
    public AssetBundleCreateRequest LoadAssetBundleAsync(string path, LoadSource source = LoadSource.Auto)
    {
        if (source == LoadSource.Auto) 
        {
            if (FileExists(path, LoadSource.Data)) {
                source = LoadSource.Data;
            } else {
                source = LoadSource.Package;
            }
        }

        path = LoadManagerUtils.StandardizePath(path);

        if (source == LoadSource.Package)
        {
            if (!FileExists(path, LoadSource.Package))
            {
                return null;
            }
            return AssetBundle.LoadFromFileAsync(Application.dataPath + "!assets" + "/data/" + path);
        }

        bool lockTaken = false;
        do {
            fileEntryDictSpinLock.Enter(ref lockTaken);
        } while (!lockTaken);
        FileEntry entry = null;
        string fileSystemPath = null;
        try {
            if (!path2FileEntry.TryGetValue(path, out entry)) {
                return null;
            }
            if (!path2FileSystem.TryGetValue(path, out fileSystemPath)) {
                return null;
            }
        } finally {
            fileEntryDictSpinLock.Exit();
        }
        return AssetBundle.LoadFromFileAsync(fileSystemPath, 0, (ulong)entry.offset);
    }

    /// <summary>
    /// Returns null for Package and for unregistered Data paths. A Data hit describes where the
    /// bytes sit: archive path, offset within it, and size.
    /// </summary>
    public RealFileInfo GetFileInfo(string path, LoadSource source = LoadSource.Auto)
    {
        RealFileInfo info = null;

        if (source == LoadSource.Auto) 
        {
            if (FileExists(path, LoadSource.Data))
            {
                return GetFileInfo(path, LoadSource.Data);
            } 
            else
            {
                return GetFileInfo(path, LoadSource.Package);
            }
        }
        
        path = LoadManagerUtils.StandardizePath(path);

        // VFS doesn't work with package currently
        if (source != LoadSource.Package)
        {
            bool lockTaken = false;
            do {
                fileEntryDictSpinLock.Enter(ref lockTaken);
            } while (!lockTaken);
            FileEntry entry = null;
            try {
                if (path2FileEntry.TryGetValue(path, out entry)) {
                    // AppendFileSystem writes both dictionaries under the same lock hold, so a
                    // path found in path2FileEntry also has an entry here.
                    var absolutePath = path2FileSystem[path];
                    info = new RealFileInfo();
                    info.absolutePath = absolutePath;
                    info.offset = entry.offset;
                    info.size = entry.length;
                }
            } finally {
                fileEntryDictSpinLock.Exit();
            }
        }

        return info;
    }
    
    /// <summary>
    /// Every dictionary access in this class goes through this lock, including the reads.
    /// </summary>
    System.Threading.SpinLock fileEntryDictSpinLock;
    /// <summary>
    /// Keys are standardized relative paths; values give each file's offset and length inside its
    /// archive.
    /// </summary>
    Dictionary<string, FileEntry> path2FileEntry = new Dictionary<string, FileEntry>();
    /// <summary>
    /// Maps the same keys to the archive file path given to AppendFileSystem.
    /// </summary>
    Dictionary<string, string> path2FileSystem = new Dictionary<string, string>();
}

/*
 * Generic Singleton class for any other class
 * eg. Singleton<AnotherClass>.Instance 
 * 
 */
public class Singleton<T> where T : new()
{
    /// <summary>
    /// The instance is created with new T() on first access and the same object is returned
    /// afterwards.
    /// </summary>
    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new T();
            }

            return _instance;
        }
    }
    private static T _instance;
}

/// <summary>
/// Describes one file stored inside an archive: its relative path, its byte position and its size.
/// </summary>
public class FileEntry
{
    public string filePath; // relative path;
    public long offset;
    public long length;
    public long fileEntryLength;
    public FileEntryState state;

    /// <summary>
    /// Layout is a 4-byte big-endian UTF-8 byte count, then the path bytes, then offset, length and
    /// fileEntryLength as 8 bytes each, then state as 4 bytes. For the path "a/b" (3 bytes) that
    /// gives 35 bytes, with offset at index 7, length at 15, fileEntryLength at 23 and state at 31.
    /// </summary>
    public byte[] Serialize()
    {
        int filePathByteCount;
        if (filePath != null) {
            filePathByteCount = Encoding.UTF8.GetByteCount(filePath);
        }
        else {
            // A null path is written as count 0 with no path bytes.
            filePathByteCount = 0;
        }
        var bytes = new byte[4 + filePathByteCount + 8 + 8 + 8 + 4];
        EndianBitConverter.Big.CopyBytes(filePathByteCount, bytes, 0);
        if (filePath != null) {
            Encoding.UTF8.GetBytes(filePath, 0, filePath.Length, bytes, 4);
        }
        EndianBitConverter.Big.CopyBytes(offset, bytes, 4 + filePathByteCount);
        EndianBitConverter.Big.CopyBytes(length, bytes, 4 + filePathByteCount + 8);
        EndianBitConverter.Big.CopyBytes(fileEntryLength, bytes, 4 + filePathByteCount + 8 + 8);
        EndianBitConverter.Big.CopyBytes((int)state, bytes, 4 + filePathByteCount + 8 + 8 + 8);
        return bytes;
    }

    /// <summary>
    /// Reads the Serialize layout from index 0. A count of 0 yields a null filePath, so both an
    /// empty path and a null path come back as null.
    /// </summary>
    public void Deserialize(byte[] bytes)
    {
        var filePathByteCount = EndianBitConverter.Big.ToInt32(bytes, 0);
        if(filePathByteCount == 0) {
            filePath = null;
        }
        else {
            filePath = Encoding.UTF8.GetString(bytes, 4, filePathByteCount);
        }
        offset = EndianBitConverter.Big.ToInt64(bytes, 4 + filePathByteCount);
        length = EndianBitConverter.Big.ToInt64(bytes, 4 + filePathByteCount + 8);
        fileEntryLength = EndianBitConverter.Big.ToInt64(bytes, 4 + filePathByteCount + 8 + 8);
        state = (FileEntryState)EndianBitConverter.Big.ToInt32(bytes, 4 + filePathByteCount + 8 + 8 + 8);
    }
}

public class FileEntryLengthComparer : IComparer<LinkedListNode<FileEntry>>
{
    /// <summary>
    /// Orders nodes by ascending fileEntryLength of their values.
    /// </summary>
    public int Compare(LinkedListNode<FileEntry> x, LinkedListNode<FileEntry> y)
    {
        return x.Value.fileEntryLength.CompareTo(y.Value.fileEntryLength);
    }
}

/// <summary>
/// Implements IEnumerator so a Unity coroutine can yield on a task until it finishes, with Current
/// exposing the loaded resource.
/// </summary>
public abstract class LoadTask : IEnumerator
{
    public abstract float progress { get; }
    public abstract string error { get; }
    public abstract bool isDone { get; }

    public UnityEngine.Object resource;
    public Type resourceType;
    public string path;
    public LoadSource source;

    /// <summary>
    /// Only drops the resource reference; subclasses can override to release more.
    /// </summary>
    public virtual void Destroy() {     
        resource = null;
    }

    public bool PathEquals(string path, LoadSource source) {
        // Only the paths are compared through LoadManagerUtils; the source argument is not
        // consulted.
        if(!LoadManagerUtils.PathEquals(this.path, path)) {
            return false;
        }

        return true;
    }

    public object Current {
        get {
            return resource;
        }
    }

    public virtual bool MoveNext()
    {
        // Returns true while the task is still running, so an enclosing coroutine keeps waiting
        // until isDone becomes true.
        return !isDone;
    }

    public void Reset() {}
}
