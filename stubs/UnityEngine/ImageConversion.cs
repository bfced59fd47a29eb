// Stand-in for the engine's UnityEngine.ImageConversion: EncodeToPNG writes a real PNG of the
// texture's size. Textures here hold no pixels, so the image is black.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public static class ImageConversion
    {
        public static byte[] EncodeToPNG(this Texture2D tex)
        {
            // Only RGBA32 gets an alpha channel here, and every other format, ARGB32 included, is
            // written as 8-bit RGB, whereas Unity keeps alpha for ARGB32 too.
            int channels = tex.format == TextureFormat.RGBA32 ? 4 : 3;
            var raw = new MemoryStream();
            using (var z = new ZLibStream(raw, CompressionLevel.Optimal, true))
            {
                var row = new byte[1 + tex.width * channels]; // filter byte 0, then black pixels
                for (int y = 0; y < tex.height; y++)
                    z.Write(row, 0, row.Length);
            }
            var png = new MemoryStream();
            png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
            var header = new byte[13];
            BigEndian(header, 0, (uint)tex.width);
            BigEndian(header, 4, (uint)tex.height);
            header[8] = 8;
            header[9] = (byte)(channels == 4 ? 6 : 2);
            Chunk(png, "IHDR", header);
            Chunk(png, "IDAT", raw.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void Chunk(Stream png, string type, byte[] data)
        {
            var buf = new byte[12 + data.Length];
            BigEndian(buf, 0, (uint)data.Length);
            Encoding.ASCII.GetBytes(type, 0, 4, buf, 4);
            Array.Copy(data, 0, buf, 8, data.Length);
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < 8 + data.Length; i++)
            {
                crc ^= buf[i];
                for (int k = 0; k < 8; k++)
                    crc = (crc >> 1) ^ (0xEDB88320 & (uint)-(int)(crc & 1));
            }
            BigEndian(buf, 8 + data.Length, ~crc);
            png.Write(buf, 0, buf.Length);
        }

        static void BigEndian(byte[] buf, int at, uint v)
        {
            buf[at] = (byte)(v >> 24);
            buf[at + 1] = (byte)(v >> 16);
            buf[at + 2] = (byte)(v >> 8);
            buf[at + 3] = (byte)v;
        }
    }
}
