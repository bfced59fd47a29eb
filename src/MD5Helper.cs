using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// MD5 digests as 32 lower-case hex digits; a string is hashed as its UTF-8 bytes.
/// </summary>
public static class MD5Helper
{
    public static string ComputeMD5(byte[] bytes)
    {
        return Convert.ToHexStringLower(MD5.HashData(bytes));
    }

    public static string ComputeMD5(string text)
    {
        return ComputeMD5(Encoding.UTF8.GetBytes(text));
    }

    public static string ComputeMD5(Stream stream)
    {
        return Convert.ToHexStringLower(MD5.HashData(stream));
    }
}
