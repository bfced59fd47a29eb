using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Threading;
using Accord.Collections;
using MiscUtil.Conversion;

/// <summary>
/// A .dh2 archive of files. Layout (numbers big-endian):
///   [0, 8)               int64 indexOffset: where the entries start;
///   [8, indexOffset)     the slots: each file's bytes stored raw at its entry's offset, in a slot of
///                        fileEntryLength bytes; a free slot holds no file;
///   [indexOffset, end)   int32 count, then count FileEntry records (FileEntry.Serialize) in offset
///                        order, free slots included (state Unoccupy, no path).
/// A missing file is an empty archive. Paths are kept in StandardizePath form. Create, Replace and
/// Delete change the entries in memory; Save writes those files from a folder into their slots, then
/// the entries. A new file takes the smallest free slot that holds it (the rest of the slot stays
/// free), or else a new slot at the end; a freed slot merges with free neighbours.
/// </summary>
public class VirtualFileSystem
{
    /// <summary>
    /// The size of the parts SplitVFSToChunks cuts an archive into.
    /// </summary>
    public const int CHUNK_SIZE = 1024 * 1024;
    /// <summary>
    /// Suffixes of the chunk files: "<archive>.idx" holds the number of parts, "<archive>.part<i>"
    /// the parts.
    /// </summary>
    public static readonly string IDX = ".idx";
    public static readonly string PART = ".part";

    const int HEADER_SIZE = 8;
    static int nextPatchJobID;

    public LinkedList<FileEntry> allNodes { get; set; }
    public long indexOffset { get; private set; }
    public string fileSystemPath { get; private set; }

    RedBlackTree<LinkedListNode<FileEntry>> unoccupiedNodes;
    Dictionary<string, LinkedListNode<FileEntry>> path2Node;
    // Standardized path -> the path Create/Replace were given, read from Save's folder.
    Dictionary<string, string> unsavedFiles;
    LinkedListNode<FileEntry> probe = new LinkedListNode<FileEntry>(new FileEntry());

    public VirtualFileSystem()
    {
        Load(null);
    }

    public void Load(string path)
    {
        fileSystemPath = path;
        allNodes = new LinkedList<FileEntry>();
        unoccupiedNodes = new RedBlackTree<LinkedListNode<FileEntry>>(new FileEntryLengthComparer());
        path2Node = new Dictionary<string, LinkedListNode<FileEntry>>();
        unsavedFiles = new Dictionary<string, string>();
        indexOffset = HEADER_SIZE;
        if (!File.Exists(path))
        {
            return;
        }
        using (var reader = new BinaryReader(File.OpenRead(path)))
        {
            indexOffset = EndianBitConverter.Big.ToInt64(reader.ReadBytes(HEADER_SIZE), 0);
            reader.BaseStream.Position = indexOffset;
            int count = EndianBitConverter.Big.ToInt32(reader.ReadBytes(4), 0);
            for (int i = 0; i < count; i++)
            {
                byte[] head = reader.ReadBytes(4);
                byte[] rest = reader.ReadBytes(EndianBitConverter.Big.ToInt32(head, 0) + 28);
                byte[] record = new byte[head.Length + rest.Length];
                head.CopyTo(record, 0);
                rest.CopyTo(record, head.Length);
                var entry = new FileEntry();
                entry.Deserialize(record);
                var node = allNodes.AddLast(entry);
                if (entry.state == FileEntryState.Occupied)
                {
                    path2Node[entry.filePath] = node;
                }
                else
                {
                    unoccupiedNodes.Add(node);
                }
            }
        }
    }

    LinkedListNode<FileEntry> Find(string path)
    {
        LinkedListNode<FileEntry> node;
        path2Node.TryGetValue(LoadManagerUtils.StandardizePath(path), out node);
        return node;
    }

    public FileEntry Get(string path)
    {
        var node = Find(path);
        return node == null ? null : node.Value;
    }

    public List<FileEntry> GetAllFiles()
    {
        var files = new List<FileEntry>();
        foreach (var entry in allNodes)
        {
            if (entry.state == FileEntryState.Occupied)
            {
                files.Add(entry);
            }
        }
        return files;
    }

    /// <summary>
    /// The bytes held by free slots.
    /// </summary>
    public long GetAllUnoccupiedEntries()
    {
        long size = 0;
        foreach (var entry in allNodes)
        {
            if (entry.state != FileEntryState.Occupied)
            {
                size += entry.fileEntryLength;
            }
        }
        return size;
    }

    public void Create(string path, long len)
    {
        Delete(path);
        probe.Value.fileEntryLength = len;
        var fit = unoccupiedNodes.FindGreaterThanOrEqualTo(probe);
        LinkedListNode<FileEntry> node;
        if (fit == null)
        {
            node = allNodes.AddLast(new FileEntry() { offset = indexOffset, fileEntryLength = len });
            indexOffset += len;
        }
        else
        {
            // Taken out of the tree before its length changes, since the tree is ordered by it.
            node = fit.Value;
            unoccupiedNodes.Remove(node);
            if (node.Value.fileEntryLength > len)
            {
                unoccupiedNodes.Add(allNodes.AddAfter(node, new FileEntry()
                {
                    offset = node.Value.offset + len,
                    fileEntryLength = node.Value.fileEntryLength - len,
                }));
                node.Value.fileEntryLength = len;
            }
        }
        string key = LoadManagerUtils.StandardizePath(path);
        node.Value.filePath = key;
        node.Value.length = len;
        node.Value.state = FileEntryState.Occupied;
        path2Node[key] = node;
        unsavedFiles[key] = path;
    }

    /// <summary>
    /// A file that still fits its slot stays in it; otherwise it moves as Create places it.
    /// </summary>
    public void Replace(string path, long len)
    {
        var node = Find(path);
        if (node != null && node.Value.fileEntryLength >= len)
        {
            node.Value.length = len;
            unsavedFiles[node.Value.filePath] = path;
        }
        else
        {
            Create(path, len);
        }
    }

    public void Delete(string path)
    {
        var node = Find(path);
        if (node == null)
        {
            return;
        }
        var entry = node.Value;
        path2Node.Remove(entry.filePath);
        unsavedFiles.Remove(entry.filePath);
        entry.filePath = null;
        entry.length = 0;
        entry.state = FileEntryState.Unoccupy;
        var previous = node.Previous;
        if (previous != null && previous.Value.state == FileEntryState.Unoccupy)
        {
            unoccupiedNodes.Remove(previous);
            allNodes.Remove(previous);
            entry.offset = previous.Value.offset;
            entry.fileEntryLength += previous.Value.fileEntryLength;
        }
        var next = node.Next;
        if (next != null && next.Value.state == FileEntryState.Unoccupy)
        {
            unoccupiedNodes.Remove(next);
            allNodes.Remove(next);
            entry.fileEntryLength += next.Value.fileEntryLength;
        }
        unoccupiedNodes.Add(node);
    }

    /// <summary>
    /// Writes the files created or replaced since the last save, read from folder + "/" + the path
    /// they were given, then the entries.
    /// </summary>
    public void Save(string folder)
    {
        using (var stream = new FileStream(fileSystemPath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
        {
            foreach (var file in unsavedFiles)
            {
                var entry = path2Node[file.Key].Value;
                byte[] bytes = File.ReadAllBytes(folder + "/" + file.Value);
                stream.Position = entry.offset;
                stream.Write(bytes, 0, (int)entry.length);
            }
            unsavedFiles.Clear();
            WriteIndex(stream);
        }
    }

    void WriteIndex(Stream stream)
    {
        var bytes = new byte[8];
        EndianBitConverter.Big.CopyBytes(indexOffset, bytes, 0);
        stream.Position = 0;
        stream.Write(bytes, 0, HEADER_SIZE);
        stream.Position = indexOffset;
        EndianBitConverter.Big.CopyBytes(allNodes.Count, bytes, 0);
        stream.Write(bytes, 0, 4);
        foreach (var entry in allNodes)
        {
            byte[] record = entry.Serialize();
            stream.Write(record, 0, record.Length);
        }
        stream.SetLength(stream.Position);
    }

    /// <summary>
    /// Moves the files to the front of the archive in their order, drops the free slots and
    /// shrinks each slot to its file.
    /// </summary>
    public void Defragmentation()
    {
        using (var stream = new FileStream(fileSystemPath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
        {
            var buffer = new byte[CHUNK_SIZE];
            long position = HEADER_SIZE;
            var node = allNodes.First;
            while (node != null)
            {
                var next = node.Next;
                var entry = node.Value;
                if (entry.state != FileEntryState.Occupied)
                {
                    allNodes.Remove(node);
                }
                else
                {
                    // A file only moves towards the front, so copying from its start is safe.
                    for (long done = 0; entry.offset != position && done < entry.length;)
                    {
                        stream.Position = entry.offset + done;
                        int read = stream.Read(buffer, 0, (int)Math.Min(buffer.Length, entry.length - done));
                        stream.Position = position + done;
                        stream.Write(buffer, 0, read);
                        done += read;
                    }
                    entry.offset = position;
                    entry.fileEntryLength = entry.length;
                    position += entry.length;
                }
                node = next;
            }
            unoccupiedNodes = new RedBlackTree<LinkedListNode<FileEntry>>(new FileEntryLengthComparer());
            indexOffset = position;
            WriteIndex(stream);
        }
    }

    /// <summary>
    /// Cuts the archive at path into parts of CHUNK_SIZE bytes in folder, "<name>.part0" on, and
    /// writes "<name>.idx" with their number; files gets the paths written.
    /// </summary>
    public static void SplitVFSToChunks(string path, string folder, out List<string> files)
    {
        files = new List<string>();
        Directory.CreateDirectory(folder);
        string name = folder + "/" + Path.GetFileName(path);
        var buffer = new byte[CHUNK_SIZE];
        using (var stream = File.OpenRead(path))
        {
            int read;
            while ((read = stream.ReadAtLeast(buffer, buffer.Length, false)) > 0)
            {
                string part = name + PART + files.Count;
                File.WriteAllBytes(part, new ReadOnlySpan<byte>(buffer, 0, read));
                files.Add(part);
            }
        }
        File.WriteAllText(name + IDX, files.Count.ToString());
        files.Add(name + IDX);
    }

    /// <summary>
    /// Writes to target the archive that SplitVFSToChunks cut and the app packaged: source is its
    /// path in the package (e.g. "data/android_0.dh2"), read through AndroidAssets.
    /// </summary>
    public static void CombineFromChunks(FileStream target, string source)
    {
        int count = int.Parse(Encoding.UTF8.GetString(AndroidAssets.ReadAllBytes(source + IDX)));
        for (int i = 0; i < count; i++)
        {
            byte[] bytes = AndroidAssets.ReadAllBytes(source + PART + i);
            target.Write(bytes, 0, bytes.Length);
        }
    }

    /// <summary>
    /// On a thread: puts each file of the zip read from stream into the archive at path (as
    /// Replace places it) and saves the entries; progress (called on that thread) goes from 0 to 1.
    /// The job's result is the patched VirtualFileSystem.
    /// </summary>
    public static ThreadJob StartPatchJob(Stream stream, string path, Action<float> progress = null)
    {
        ThreadJob job = null;
        var thread = new Thread(() =>
        {
            try
            {
                var vfs = new VirtualFileSystem();
                vfs.Load(path);
                vfs.Patch(stream, progress);
                job.SetResult(vfs);
            }
            catch (Exception e)
            {
                job.SetError(e);
            }
        });
        job = new ThreadJob(Interlocked.Increment(ref nextPatchJobID), thread);
        thread.Start();
        return job;
    }

    void Patch(Stream patch, Action<float> progress)
    {
        using (var zip = new ZipArchive(patch, ZipArchiveMode.Read))
        using (var stream = new FileStream(fileSystemPath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
        {
            int done = 0;
            foreach (var file in zip.Entries)
            {
                if (!file.FullName.EndsWith("/"))
                {
                    Replace(file.FullName, file.Length);
                    stream.Position = Get(file.FullName).offset;
                    using (var data = file.Open())
                    {
                        data.CopyTo(stream);
                    }
                }
                if (progress != null)
                {
                    progress(++done / (float)zip.Entries.Count);
                }
            }
            unsavedFiles.Clear();
            WriteIndex(stream);
        }
    }
}
