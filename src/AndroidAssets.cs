using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using UnityEngine;

/// <summary>
/// Reads the files packaged with the app (paths relative to its assets, e.g. "data/x"). On Android
/// the package is the file at Application.dataPath, a zip whose "assets/" folder holds them; its
/// listing is read once, so FileExists stays cheap. Elsewhere they are files under
/// Application.streamingAssetsPath. A missing file gives false, 0 and null.
/// </summary>
public static class AndroidAssets
{
    static string listedPackage;
    static Dictionary<string, long> packageFiles;

    static Dictionary<string, long> PackageFiles()
    {
        if (listedPackage != Application.dataPath)
        {
            packageFiles = new Dictionary<string, long>();
            if (File.Exists(Application.dataPath))
            {
                using (var package = ZipFile.OpenRead(Application.dataPath))
                {
                    foreach (var entry in package.Entries)
                    {
                        packageFiles[entry.FullName] = entry.Length;
                    }
                }
            }
            listedPackage = Application.dataPath;
        }
        return packageFiles;
    }

    public static bool FileExists(string path)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            return PackageFiles().ContainsKey("assets/" + path);
        }
        return File.Exists(Path.Combine(Application.streamingAssetsPath, path));
    }

    public static long GetFileSize(string path)
    {
        if (!FileExists(path))
        {
            return 0;
        }
        if (Application.platform == RuntimePlatform.Android)
        {
            return PackageFiles()["assets/" + path];
        }
        return new FileInfo(Path.Combine(Application.streamingAssetsPath, path)).Length;
    }

    public static byte[] ReadAllBytes(string path)
    {
        if (!FileExists(path))
        {
            return null;
        }
        if (Application.platform == RuntimePlatform.Android)
        {
            using (var package = ZipFile.OpenRead(Application.dataPath))
            using (var stream = package.GetEntry("assets/" + path).Open())
            using (var bytes = new MemoryStream())
            {
                stream.CopyTo(bytes);
                return bytes.ToArray();
            }
        }
        return File.ReadAllBytes(Path.Combine(Application.streamingAssetsPath, path));
    }
}
