using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads asset bundles through a load manager, one cached task per bundle path (in StandardizePath
/// form). A bundle's dependencies from the manifest are loaded with it; each load counts a
/// reference, and UnloadAssetBundles unloads a bundle, and releases its dependencies, when its
/// last reference goes.
/// </summary>
public static class BundleManager
{
    public static AssetBundleManifest manifest { get; set; }

    static Dictionary<string, BundleTask> bundleTasks = new Dictionary<string, BundleTask>();

    /// <summary>
    /// Loads the manifest bundle (the bundle named after the build's output folder, e.g. "data")
    /// and takes its AssetBundleManifest.
    /// </summary>
    public static void Init(ILoadManager loadManager, string manifestName)
    {
        AssetBundle bundle = LoadTask(loadManager, manifestName).bundle;
        manifest = bundle == null ? null : (AssetBundleManifest)bundle.LoadAsset("AssetBundleManifest", typeof(AssetBundleManifest));
    }

    public static BundleTask FindCache(string path, LoadSource source = LoadSource.Auto)
    {
        BundleTask task;
        bundleTasks.TryGetValue(LoadManagerUtils.StandardizePath(path), out task);
        return task;
    }

    /// <summary>
    /// Loads at once; a bundle still loading asynchronously is completed.
    /// </summary>
    public static BundleTask LoadTask(ILoadManager loadManager, string path, LoadSource source = LoadSource.Auto)
    {
        return Load(loadManager, path, source, false);
    }

    /// <summary>
    /// The task can be yielded in a coroutine until the bundle and its dependencies are loaded.
    /// </summary>
    public static BundleTask LoadAsync(ILoadManager loadManager, string path, LoadSource source = LoadSource.Auto)
    {
        return Load(loadManager, path, source, true);
    }

    static BundleTask Load(ILoadManager loadManager, string path, LoadSource source, bool async)
    {
        path = LoadManagerUtils.StandardizePath(path);
        BundleTask task = FindCache(path, source);
        if (task == null)
        {
            task = new BundleTask(async ? loadManager.LoadAssetBundleAsync(path, source) : null);
            if (!async)
            {
                task.SetDone(loadManager.LoadAssetBundle(path, source));
            }
            task.path = path;
            task.source = source;
            task.resourceType = typeof(AssetBundle);
            // Cached before its dependencies load, so a dependency cycle ends here.
            bundleTasks[path] = task;
            if (manifest != null)
            {
                string[] names = manifest.GetAllDependencies(path);
                var dependencies = new BundleTask[names.Length];
                for (int i = 0; i < names.Length; i++)
                {
                    dependencies[i] = Load(loadManager, names[i], source, async);
                }
                task.SetDependencies(dependencies);
            }
        }
        else if (!async)
        {
            task.ForceDone();
        }
        task.referenceCount++;
        return task;
    }

    public static void UnloadAllAssetBundles(bool unloadAllLoadedObjects = false)
    {
        foreach (var task in bundleTasks.Values)
        {
            if (unloadAllLoadedObjects)
            {
                task.ReleaseBundleAssets();
            }
            else
            {
                task.Destroy();
            }
        }
        bundleTasks.Clear();
    }

    public static void UnloadAssetBundles(string path, LoadSource source = LoadSource.Auto)
    {
        BundleTask task = FindCache(path, source);
        if (task != null)
        {
            Release(task);
        }
    }

    static void Release(BundleTask task)
    {
        if (--task.referenceCount > 0)
        {
            return;
        }
        BundleTask cached;
        if (bundleTasks.TryGetValue(task.path, out cached) && cached == task)
        {
            bundleTasks.Remove(task.path);
        }
        task.Destroy();
        if (task.dependencies != null)
        {
            foreach (var dependency in task.dependencies)
            {
                Release(dependency);
            }
        }
    }
}

/// <summary>
/// A bundle load: done when its own bundle and those of its dependencies (the manifest gives all
/// of them, so theirs are not followed further) are loaded. resource holds the bundle.
/// </summary>
public class BundleTask : LoadTask
{
    public BundleTask[] dependencies;
    public int referenceCount;
    public bool m_IsDone;

    AssetBundleCreateRequest request;

    /// <summary>
    /// A null request is a load that is done (a synchronous one sets its bundle with SetDone).
    /// </summary>
    public BundleTask(AssetBundleCreateRequest request)
    {
        this.request = request;
    }

    public AssetBundle bundle
    {
        get { return resource as AssetBundle; }
    }

    public override float progress
    {
        get
        {
            float sum = Poll() ? 1f : request.progress;
            int count = 1;
            if (dependencies != null)
            {
                foreach (var dependency in dependencies)
                {
                    sum += dependency.Poll() ? 1f : dependency.request.progress;
                    count++;
                }
            }
            return sum / count;
        }
    }

    public override bool isDone
    {
        get
        {
            if (!Poll())
            {
                return false;
            }
            if (dependencies != null)
            {
                foreach (var dependency in dependencies)
                {
                    if (!dependency.Poll())
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }

    public override string error
    {
        get { return m_IsDone && bundle == null ? "failed to load asset bundle " + path : null; }
    }

    bool Poll()
    {
        if (!m_IsDone && (request == null || request.isDone))
        {
            Force();
        }
        return m_IsDone;
    }

    void Force()
    {
        if (!m_IsDone)
        {
            SetDone(request == null ? null : request.assetBundle);
        }
    }

    /// <summary>
    /// Yielded in a coroutine, the task is asked each frame until it is done.
    /// </summary>
    public override bool MoveNext()
    {
        return !isDone;
    }

    public void SetDone(AssetBundle bundle)
    {
        resource = bundle;
        m_IsDone = true;
        request = null;
    }

    /// <summary>
    /// Completes the pending loads of the bundle and its dependencies at once.
    /// </summary>
    public void ForceDone()
    {
        Force();
        if (dependencies != null)
        {
            foreach (var dependency in dependencies)
            {
                dependency.Force();
            }
        }
    }

    public void SetDependencies(BundleTask[] dependencies)
    {
        this.dependencies = dependencies;
    }

    /// <summary>
    /// Unloads the bundle; the assets loaded from it stay. A pending load is completed first, so
    /// its bundle does not stay loaded.
    /// </summary>
    public override void Destroy()
    {
        Force();
        if (bundle != null)
        {
            bundle.Unload(false);
        }
        base.Destroy();
    }

    /// <summary>
    /// Unloads the bundle and destroys the assets loaded from it.
    /// </summary>
    public void ReleaseBundleAssets()
    {
        Force();
        if (bundle != null)
        {
            bundle.Unload(true);
        }
        Destroy();
    }
}
