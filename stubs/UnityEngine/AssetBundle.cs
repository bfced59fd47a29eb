// Stand-in for the engine's AssetBundle, AssetBundleCreateRequest and AssetBundleManifest, in a plain
// format of its own: a bundle file is a zip archive of named assets, read from an offset in a file
// (the local headers are read one after another, so the bundle may be followed by other data); the
// "!assets/" form of a path reads it from inside the Android package zip. LoadAsset gives a TextAsset
// (the entry's bytes). A manifest bundle holds the text asset "AssetBundleManifest": one line per
// bundle, "name: dependency, dependency". A scene bundle holds an entry "<scene>.unity" per scene:
// while it is loaded, SceneManager can load that scene by name.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        static readonly Dictionary<string, AssetBundle> loaded = new Dictionary<string, AssetBundle>();
        readonly Dictionary<string, byte[]> assets = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        readonly List<Object> loadedObjects = new List<Object>();
        string key;

        public static AssetBundle LoadFromFile(string path)
        {
            return LoadFromFile(path, 0, 0);
        }

        /// <summary>Null (with an error logged) when the file is missing, is no bundle, or is
        /// already loaded, as the engine does.</summary>
        public static AssetBundle LoadFromFile(string path, uint crc, ulong offset)
        {
            string key = path + "@" + offset;
            if (loaded.ContainsKey(key))
            {
                Debug.LogError("The AssetBundle '" + path + "' can't be loaded because it is already loaded.");
                return null;
            }
            var bundle = new AssetBundle { key = key, name = Path.GetFileName(path) };
            try
            {
                int bang = path.IndexOf("!assets/", StringComparison.Ordinal);
                if (bang < 0)
                {
                    using (var stream = File.OpenRead(path))
                    {
                        stream.Position = (long)offset;
                        bundle.Read(stream);
                    }
                }
                else
                {
                    using (var package = ZipFile.OpenRead(path.Substring(0, bang)))
                    using (var stream = new MemoryStream())
                    {
                        using (var entry = package.GetEntry(path.Substring(bang + 1)).Open())
                            entry.CopyTo(stream);
                        stream.Position = (long)offset;
                        bundle.Read(stream);
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogError("Unable to open archive file: " + path + " (" + e.Message + ")");
                return null;
            }
            loaded.Add(key, bundle);
            return bundle;
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            return LoadFromFileAsync(path, 0, 0);
        }

        /// <summary>The bundle is read on the next frame, or at once when assetBundle is asked
        /// for first.</summary>
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc, ulong offset)
        {
            var request = new AssetBundleCreateRequest(() => LoadFromFile(path, crc, offset));
            EngineLoop.RunNextFrame(request.Complete);
            return request;
        }

        void Read(Stream stream)
        {
            var reader = new BinaryReader(stream);
            while (stream.Position + 30 <= stream.Length && reader.ReadUInt32() == 0x04034b50)
            {
                reader.ReadBytes(4);
                ushort method = reader.ReadUInt16();
                reader.ReadBytes(8);
                int size = reader.ReadInt32();
                reader.ReadBytes(4);
                int nameLength = reader.ReadUInt16();
                int extraLength = reader.ReadUInt16();
                string entryName = Encoding.UTF8.GetString(reader.ReadBytes(nameLength));
                reader.ReadBytes(extraLength);
                byte[] data = reader.ReadBytes(size);
                if (method == 8)
                {
                    using (var inflated = new MemoryStream())
                    {
                        using (var deflate = new DeflateStream(new MemoryStream(data), CompressionMode.Decompress))
                            deflate.CopyTo(inflated);
                        data = inflated.ToArray();
                    }
                }
                if (!entryName.EndsWith("/"))
                    assets[entryName] = data;
            }
            if (assets.Count == 0)
                throw new InvalidDataException("not an asset bundle");
        }

        /// <summary>Finds the asset by its entry name, file name, or file name without
        /// extension (ignoring case). Null when missing or when type can hold neither a TextAsset
        /// nor a ScriptableObject (an AssetBundleManifest for the manifest's listing).</summary>
        public Object LoadAsset(string name, Type type)
        {
            foreach (var pair in assets)
            {
                string file = Path.GetFileName(pair.Key);
                if (!string.Equals(pair.Key, name, StringComparison.OrdinalIgnoreCase)
                    && !string.Equals(file, name, StringComparison.OrdinalIgnoreCase)
                    && !string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase))
                    continue;
                Object asset;
                if (type == typeof(AssetBundleManifest))
                    asset = new AssetBundleManifest(Encoding.UTF8.GetString(pair.Value));
                else if (type == null || type.IsAssignableFrom(typeof(TextAsset)))
                    asset = new TextAsset(pair.Value);
                else if (typeof(ScriptableObject).IsAssignableFrom(type))
                    // The engine deserializes the entry into the asset; its serialized form is the
                    // engine's own, so the stand-in gives the asset with its default settings.
                    asset = (Object)Activator.CreateInstance(type, true);
                else
                    return null;
                asset.name = Path.GetFileNameWithoutExtension(file);
                loadedObjects.Add(asset);
                return asset;
            }
            return null;
        }

        /// <summary>The name of the scene that a loaded bundle holds as "<sceneName>.unity" (any
        /// folder, any case), or null.</summary>
        internal static string FindScene(string sceneName)
        {
            foreach (var bundle in loaded.Values)
                foreach (var entry in bundle.assets.Keys)
                    if (entry.EndsWith(".unity", StringComparison.OrdinalIgnoreCase)
                        && string.Equals(Path.GetFileNameWithoutExtension(entry), sceneName, StringComparison.OrdinalIgnoreCase))
                        return Path.GetFileNameWithoutExtension(entry);
            return null;
        }

        /// <summary>Unloads the bundle; with unloadAllLoadedObjects the assets loaded from it are
        /// destroyed too.</summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (destroyed)
                return;
            loaded.Remove(key);
            if (unloadAllLoadedObjects)
                foreach (var asset in loadedObjects)
                    asset.DestroyNow();
            loadedObjects.Clear();
            DestroyNow();
        }
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        readonly Func<AssetBundle> load;
        AssetBundle bundle;

        internal AssetBundleCreateRequest(Func<AssetBundle> load)
        {
            this.load = load;
        }

        /// <summary>Asking before the request is done completes it at once, as the engine
        /// does.</summary>
        public AssetBundle assetBundle
        {
            get
            {
                Complete();
                return bundle;
            }
        }

        internal void Complete()
        {
            if (isDone)
                return;
            bundle = load();
            Finish();
        }
    }

    public class AssetBundleManifest : Object
    {
        readonly Dictionary<string, string[]> dependencies = new Dictionary<string, string[]>();

        internal AssetBundleManifest(string listing)
        {
            foreach (var line in listing.Split('\n'))
            {
                string[] parts = line.Split(':');
                if (parts[0].Trim().Length == 0)
                    continue;
                var names = parts.Length > 1 ? parts[1].Split(',') : new string[0];
                var list = new List<string>();
                foreach (var name in names)
                    if (name.Trim().Length > 0)
                        list.Add(name.Trim());
                dependencies[parts[0].Trim()] = list.ToArray();
            }
        }

        /// <summary>The bundle's dependencies and theirs, each once.</summary>
        public string[] GetAllDependencies(string assetBundleName)
        {
            var all = new List<string>();
            var pending = new Stack<string>();
            pending.Push(assetBundleName);
            while (pending.Count > 0)
            {
                string[] direct;
                if (!dependencies.TryGetValue(pending.Pop(), out direct))
                    continue;
                foreach (var name in direct)
                {
                    if (name == assetBundleName || all.Contains(name))
                        continue;
                    all.Add(name);
                    pending.Push(name);
                }
            }
            return all.ToArray();
        }
    }
}
