/*
 * Declares the file access that ResourceManager uses. It covers existence, size, raw bytes, text,
 * Lua byte buffers, file info, and synchronous or asynchronous asset bundles for a path. Every
 * call except synchronous bundle loading defaults its LoadSource to Auto.
 */
using System.Text;
using UnityEngine;

public interface ILoadManager {
    /// <summary>
    /// ResourceManager.AppendVFS forwards here after casting its load manager to VFSLoadManager.
    /// </summary>
    void AppendFileSystem(string path);
    bool FileExists(string path, LoadSource source = LoadSource.Auto);
    long GetFileSize(string path, LoadSource source = LoadSource.Auto);
    byte[] LoadData(string path, LoadSource source = LoadSource.Auto);
    LuaInterface.LuaByteBuffer LoadLuaByteBuffer(string path, LoadSource source = LoadSource.Auto);
    /// <summary>
    /// A null encoding is passed through as given.
    /// </summary>
    string LoadText(string path, LoadSource source = LoadSource.Auto, Encoding encoding = null);
    AssetBundle LoadAssetBundle(string path, LoadSource source);
    AssetBundleCreateRequest LoadAssetBundleAsync(string path, LoadSource source = LoadSource.Auto);
    RealFileInfo GetFileInfo(string path, LoadSource source = LoadSource.Auto);
}
