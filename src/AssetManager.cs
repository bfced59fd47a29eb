using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Loads assets out of bundles. An asset is named by a path and a name: the bundle is the path, with
/// ".unity3d" added when it lacks it, and the asset is the name, or else the path's file name
/// ("Internal/Script/loading.dll.txt" is "loading.dll.txt" in bundle
/// "internal/script/loading.dll.txt.unity3d"). One cached task per asset, counting references.
/// With LoadManagerUtils.loadFromEditor the asset is read from the project's files under
/// Application.dataPath instead: the path, or the bundle's folder and the name.
/// </summary>
public static class AssetManager
{
    const string BUNDLE_SUFFIX = ".unity3d";

    static Dictionary<string, AssetTask> assetTasks = new Dictionary<string, AssetTask>();

    static string Key(string path, string name)
    {
        return LoadManagerUtils.StandardizePath(BundlePath(path) + "/" + AssetName(path, name));
    }

    static string AssetPath(string path)
    {
        return path.EndsWith(BUNDLE_SUFFIX) ? path.Substring(0, path.Length - BUNDLE_SUFFIX.Length) : path;
    }

    static string BundlePath(string path)
    {
        return AssetPath(path) + BUNDLE_SUFFIX;
    }

    static string AssetName(string path, string name)
    {
        return name ?? Path.GetFileName(AssetPath(path));
    }

    public static Object Load(ILoadManager loadManager, string path, string name = null, Type type = null, LoadSource source = LoadSource.Auto)
    {
        AssetTask task = GetTask(loadManager, path, name, type, source, false);
        return task.isDone ? task.resource : null;
    }

    public static LoadTask LoadAsync(ILoadManager loadManager, string path, string name = null, Type type = null, LoadSource source = LoadSource.Auto)
    {
        return GetTask(loadManager, path, name, type, source, true);
    }

    static AssetTask GetTask(ILoadManager loadManager, string path, string name, Type type, LoadSource source, bool async)
    {
        AssetTask task = FindCache(path, name, source);
        if (task == null)
        {
            task = new AssetTask();
            task.path = BundlePath(path);
            task.assetName = AssetName(path, name);
            task.resourceType = type ?? typeof(Object);
            task.source = source;
            if (LoadManagerUtils.loadFromEditor)
            {
                task.resource = LoadFromEditor(path, name, task.resourceType);
            }
            else if (async)
            {
                task.bundleTask = BundleManager.LoadAsync(loadManager, task.path, source);
            }
            else
            {
                task.bundleTask = BundleManager.LoadTask(loadManager, task.path, source);
            }
            assetTasks[Key(path, name)] = task;
        }
        else if (!async && task.bundleTask != null)
        {
            task.bundleTask.ForceDone();
        }
        task.referenceCount++;
        return task;
    }

    static Object LoadFromEditor(string path, string name, Type type)
    {
        string file = Application.dataPath + "/" + (name == null ? path : AssetPath(path) + "/" + name);
        if (!File.Exists(file) || !type.IsAssignableFrom(typeof(TextAsset)))
        {
            return null;
        }
        var asset = new TextAsset(File.ReadAllBytes(file));
        asset.name = Path.GetFileNameWithoutExtension(file);
        return asset;
    }

    /// <summary>
    /// A task whose bundle was unloaded since (BundleManager.UnloadAllAssetBundles) is dropped, so
    /// the asset loads again.
    /// </summary>
    public static AssetTask FindCache(string path, string name, LoadSource source = LoadSource.Auto)
    {
        AssetTask task;
        if (assetTasks.TryGetValue(Key(path, name), out task) && task.bundleTask != null
            && BundleManager.FindCache(task.path, source) != task.bundleTask)
        {
            assetTasks.Remove(Key(path, name));
            task = null;
        }
        return task;
    }

    public static AssetBundle GetAssetBundle(string path, string name, LoadSource source = LoadSource.Auto)
    {
        AssetTask task = FindCache(path, name, source);
        return task == null || task.bundleTask == null ? null : task.bundleTask.bundle;
    }

    /// <summary>
    /// Drops a reference; the last one releases the asset's bundle.
    /// </summary>
    public static void UnloadAsset(string path, string name, LoadSource source = LoadSource.Auto)
    {
        AssetTask task = FindCache(path, name, source);
        if (task == null || --task.referenceCount > 0)
        {
            return;
        }
        assetTasks.Remove(Key(path, name));
        task.Destroy();
        if (task.bundleTask != null)
        {
            BundleManager.UnloadAssetBundles(task.path, source);
        }
    }
}

/// <summary>
/// An asset load: waits for its bundle, then takes the asset out of it. resource holds the asset.
/// </summary>
public class AssetTask : LoadTask
{
    public BundleTask bundleTask;
    public string assetName;
    public int referenceCount;

    bool loaded;

    public override float progress
    {
        get { return isDone ? 1f : bundleTask.progress; }
    }

    public override bool isDone
    {
        get
        {
            if (!loaded && (bundleTask == null || bundleTask.isDone))
            {
                loaded = true;
                if (bundleTask != null && bundleTask.bundle != null)
                {
                    resource = bundleTask.bundle.LoadAsset(assetName, resourceType);
                }
            }
            return loaded;
        }
    }

    public override string error
    {
        get { return isDone && resource == null ? "failed to load " + assetName + " from " + path : null; }
    }
}
