/*
 * Checks low-level helpers: the shared chunk allocator, the Enigma cipher round trip, and the
 * Binutils dump and index helpers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Xunit;

public class FoundationTests
{
    [Fact]
    public void BytesAllocatorHandsOutDisjointChunksAndMergesReturns()
    {
        var whole = BytesAllocator.Get(10 * 1024);
        byte[] array = whole.bytes;
        // Free slices that other tests (the network channel) left are held until a new array is cut.
        var held = new List<ByteChunk>();
        int before;
        // A Get served from an old free slice leaves AllocBytesNum unchanged. The loop stops once
        // a new array had to be cut, so no leftover slice is left to serve the chunks below.
        do
        {
            before = BytesAllocator.AllocBytesNum;
            held.Add(BytesAllocator.Get(1000));
        } while (BytesAllocator.AllocBytesNum == before);
        // This chunk's array is now the only free space, so all four chunks below must come from
        // it.
        whole.Dispose();

        var chunks = new List<ByteChunk>();
        for (int i = 0; i < 4; i++)
            chunks.Add(BytesAllocator.Get(1000));
        foreach (var a in chunks)
        {
            Assert.Same(array, a.bytes);
            foreach (var b in chunks)
                if (a != b)
                    Assert.True(a.end <= b.offset || b.end <= a.offset);
        }

        // Two free chunks of the same length, then the one between them merging all three.
        chunks[0].Dispose();
        chunks[2].Dispose();
        // Chunk 1 joins the free chunks on both sides of it, and chunk 3 then joins the rest, so
        // offset 0 can serve 10 KB again.
        chunks[1].Dispose();
        chunks[3].Dispose();

        var again = BytesAllocator.Get(10 * 1024);
        Assert.Same(array, again.bytes);
        Assert.Equal(0, again.offset);
        again.Dispose();
        held.ForEach(c => c.Dispose());
    }

    [Fact]
    public void EnigmaDecryptsWhatItEncrypted()
    {
        var plain = Encoding.UTF8.GetBytes("hot-fix payload \u00e9\u4e2d 0123456789");
        var data = (byte[])plain.Clone();
        new Enigma(70000).Encrypt(data);
        Assert.NotEqual(plain, data);
        new Enigma(70000).Decrypt(data);
        Assert.Equal(plain, data);
    }

    [Fact]
    public void BinutilsDumpsHexAndIndexesOnes()
    {
        string dump = Binutils.HexDump("Hello\u0001", 16);
        Assert.StartsWith("00000000   48 65 6C 6C 6F 01 ", dump);
        // The text column shows byte 1 as a middle dot and pads the short row with 10 spaces.
        Assert.EndsWith("Hello\u00b7" + new string(' ', 10) + Environment.NewLine, dump);
        Assert.Equal("<null>", Binutils.HexDump((byte[])null));

        Assert.Equal(new[] { 1, 3 }, Binutils.BytesToIndexArray("a\u0001b\u0001"));
    }
}
