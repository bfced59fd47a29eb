/*
 * Hands out slices of shared byte arrays from a pool guarded by one mutex. Free slices are kept
 * twice: in a red-black tree ordered by length, to find the smallest free slice that fits, and in
 * a per-array linked list, to find neighbours when a slice comes back. Get carves requests from
 * free slices or from new arrays rounded up to 1 KB. Return, also reached through Dispose, merges
 * the slice with adjacent free ones and puts it back. Requests over 10 KB get their own array
 * outside the pool.
 */
using System.Collections.Generic;
using System.Threading;
using Accord.Collections;

public class ByteChunk : System.IComparable, System.IDisposable
{
    public byte[] bytes;
    public int offset;
    public int length;

    public int end
    {
        get
        {
            return this.offset + this.length;
        }
    }

    /// <summary>
    /// Orders chunks by length only, so chunks of equal length compare as equal. Null sorts first,
    /// and a non-chunk throws.
    /// </summary>
    public int CompareTo(object obj)
    {
        if (obj == null)
        {
            return 1;
        }
        else
        {
            ByteChunk chunk = obj as ByteChunk;
            if (chunk != null)
            {
                return this.length.CompareTo(chunk.length);
            }
            else
                throw new System.ArgumentException("Object is not a ByteChunk");
        }
    }

    public void Dispose()
    {
        BytesAllocator.Return(this);
    }
}

public static class BytesAllocator
{
    private const int AllocateMultiplier = 1024;
    private const int MAX_ALLOCATE_LEN = 10 * 1024;

    /// <summary>
    /// Counts the capacity of pooled arrays only; arrays for oversized requests are not added.
    /// </summary>
    public static int AllocBytesNum
    {
        get;
        private set;
    }

    static RedBlackTree<ByteChunk> sAvailableNodeTree = new RedBlackTree<ByteChunk>();
    /// <summary>
    /// A reused search key whose length alone is set before each lookup, which relies on the caller
    /// holding the mutex.
    /// </summary>
    static ByteChunk DummyChunk = new ByteChunk();
    /// <summary>
    /// Keys are array references, mapping each pooled array to its current free slices.
    /// </summary>
    static Dictionary<byte[], LinkedList<ByteChunk>> sAllocated = new Dictionary<byte[], LinkedList<ByteChunk>>();
    static Mutex sMutex = new Mutex();

    static ByteChunk FindBestFitChunk(int len)
    {
        DummyChunk.length = len;
        // Returns the smallest free chunk whose length is at least len, or null when none is large
        // enough.
        var node = sAvailableNodeTree.FindGreaterThanOrEqualTo(DummyChunk);
        if (node == null)
        {
            return null;
        }
        else
        {
            return node.Value;
        }
    }

    public static ByteChunk Get(int len)
    {
        ByteChunk chunk = null;
        try
        {
            sMutex.WaitOne();

            var availableChunk = FindBestFitChunk(len);
            if (availableChunk == null)
            {
                if (len <= MAX_ALLOCATE_LEN)
                {
                    //预分配一个较大空间
                    int capacity = AllocateMultiplier * ((len + AllocateMultiplier - 1) / AllocateMultiplier);
                    byte[] bytesBuffer = new byte[capacity];
                    AllocBytesNum += capacity;
                    chunk = new ByteChunk()
                    {
                        bytes = bytesBuffer,
                        length = len,
                        offset = 0,
                    };

                    if (len < bytesBuffer.Length)
                    {
                        //把剩余的预分配空间保存起来
                        ByteChunk extraChunk = new ByteChunk()
                        {
                            bytes = bytesBuffer,
                            length = bytesBuffer.Length - len,
                            offset = len,
                        };

                        var chunkList = new LinkedList<ByteChunk>();
                        chunkList.AddLast(extraChunk);
                        sAllocated[ bytesBuffer ] = chunkList;
                        sAvailableNodeTree.Add(extraChunk);
                    }
                    else
                    {
                        // An exact fit still gets an empty list, so Return recognises the array as
                        // pooled.
                        sAllocated[bytesBuffer] = new LinkedList<ByteChunk>();
                    }
                }
                else
                {
                    //超出预分配大小，独立分配
                    chunk = new ByteChunk()
                        {
                            bytes = new byte[len],
                            length = len,
                            offset = 0
                        };
                    // This array is never entered in sAllocated, so returning the chunk later
                    // leaves it unpooled.
                    return chunk;
                }
            }
            else
            {
                // The free chunk leaves the tree before its offset and length change, because the
                // tree is ordered by length and would otherwise hold it under a stale key.
                sAvailableNodeTree.Remove(availableChunk);
                sAllocated[availableChunk.bytes].Remove(availableChunk);
                
                chunk = new ByteChunk()
                {
                    bytes = availableChunk.bytes,
                    length = len,
                    offset = availableChunk.offset,
                };

                // Any remainder stays as the same object, moved forward by len, and is reinserted
                // into both structures.
                if (chunk.end < chunk.bytes.Length)
                {
                    availableChunk.offset += len;
                    availableChunk.length -= len;

                    sAllocated[availableChunk.bytes].AddLast(availableChunk);
                    sAvailableNodeTree.Add(availableChunk);
                }
            }


        }
        finally
        {
            sMutex.ReleaseMutex();
        }

        return chunk;
    }

    public static void Return(ByteChunk chunk)
    {
        try
        {
            sMutex.WaitOne();

            // Chunks whose array is not in sAllocated, such as oversized ones, are dropped.
            if (sAllocated.ContainsKey(chunk.bytes))
            {
                var chunkList = sAllocated[chunk.bytes];
                ByteChunk startChunk = null, endChunk = null;
                // Looks for a free neighbour that starts where this chunk ends and one that ends
                // where it starts. For example, returning [0,1500) next to a free [1500,2048)
                // merges them into one 2048-byte chunk at offset 0.
                foreach (var item in chunkList)
                {
                    if (item.offset == chunk.end)
                    {
                        endChunk = item;
                    }
                    else if (item.end == chunk.offset)
                    {
                        startChunk = item;
                    }

                    if (startChunk != null && endChunk != null)
                    {
                        break;
                    }
                }

                if (startChunk != null)
                {
                    chunkList.Remove(startChunk);
                    sAvailableNodeTree.Remove(startChunk);

                    chunk.offset = startChunk.offset;
                    chunk.length += startChunk.length;
                }

                if (endChunk != null)
                {
                    chunkList.Remove(endChunk);
                    sAvailableNodeTree.Remove(endChunk);

                    chunk.length += endChunk.length;
                }


                // The returned ByteChunk object itself becomes the free node, so its offset and
                // length may change and the caller must not keep using it.
                chunkList.AddLast(chunk);
                sAvailableNodeTree.Add(chunk);
            }
        }
        finally
        {
            sMutex.ReleaseMutex();
        }
    }
}
