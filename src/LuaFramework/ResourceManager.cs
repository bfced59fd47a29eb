/*
 * Front end for file, asset and scene loading over one ILoadManager created in Awake. Initialize
 * unloads all bundles, then sets up BundleManager with the manifest unless loading from the
 * editor. Asset loads map paths through LoadManagerUtils.GetRealPath and go to AssetManager. Each
 * scene load fetches the scene's bundle if present, loads the scene, unloads the previously
 * recorded scene bundle, and records the new path. The remaining methods forward to the load
 * manager with Auto as the source.
 */
using System;
using System.Collections;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.IO;

namespace LuaFramework {
    public class ResourceManager : Manager {
        /// <summary>
        /// Assigned only in Awake, so any call that reaches it earlier sees null.
        /// </summary>
        public ILoadManager loadManager { get; private set; }

        /// <summary>
        /// Holds a scene path ending in .unity, without .unity3d. It is recorded by the latest
        /// scene load even when that bundle was missing, and stays null before the first load.
        /// </summary>
        string currentSceneBundlePath = null;

        void Awake()
        {
            loadManager = new VFSLoadManager();
        }

        /// <summary>
        /// The cast only works while loadManager is the VFSLoadManager created in Awake.
        /// </summary>
        public void AppendVFS(string path)
        {
            ((VFSLoadManager)loadManager).AppendFileSystem(path);
        }

        [NoToLua]
        /// <summary>
        /// 资源加载，入口
        /// </summary>
        /// <param name="manifestName">MainAsset</param>
        public void Initialize(string manifestName)
        {
            // This runs before the editor check, so bundles are unloaded in both modes.
            BundleManager.UnloadAllAssetBundles(false);

            if (!LoadManagerUtils.loadFromEditor)
            {
                // In editor-load mode the manifest is never handed to BundleManager.
                BundleManager.Init(loadManager, manifestName);
            }
        }

        [NoToLua]
        /// <summary>
        /// 加载资源
        /// </summary>
        public UnityEngine.Object LoadAsset(string path, string name = null,
            Type assetType = null, LoadSource source = LoadSource.Auto)
        {
            return AssetManager.Load(loadManager, LoadManagerUtils.GetRealPath(path), name, assetType, source);
        }

        [NoToLua]
        /// <summary>
        /// 异步加载资源
        /// </summary>
        /// <param name="path">资源路径</param>
        public LoadTask LoadAssetAsync(string path, string name = null, Type assetType = null, LoadSource source = LoadSource.Auto)
        {
            return AssetManager.LoadAsync(loadManager, LoadManagerUtils.GetRealPath(path), name, assetType, source);
        }

        [NoToLua]
        public void LoadScene(string loadScenePath, bool isAdditive)
        {
            // For "scenes/main", FileExists checks "scenes/main.unity.unity3d" and the bundle
            // loads as that path lower-cased.
            string loadPath = loadScenePath + ".unity";
            if (FileExists(loadPath))
            {
                BundleManager.LoadTask(loadManager, loadPath.ToLowerInvariant() + ".unity3d", LoadSource.Auto);
            }
            else
            {
                Debug.Log(loadPath + " not Exists");
            }
            // SceneManager receives only the file name, "main" in that example. The load is
            // synchronous for both the single and additive modes.
            SceneManager.LoadScene(Path.GetFileName(loadScenePath), isAdditive ? LoadSceneMode.Additive : LoadSceneMode.Single);

            // The previous bundle is unloaded after the new scene load call, with .unity3d
            // appended to the stored path.
            if (currentSceneBundlePath != null)
            {
                BundleManager.UnloadAssetBundles(currentSceneBundlePath + ".unity3d", LoadSource.Auto);
            }
            currentSceneBundlePath = loadPath;
        }

        [NoToLua]
        public IEnumerator LoadSceneAsync(string loadSceneName, bool isAdditive)
        {
            // The fixed prefix is prepended, so "Town" gives "scenes/assetbundle/Town.unity". That
            // path is checked with .unity3d appended and loaded as
            // "scenes/assetbundle/town.unity.unity3d"; the scene itself loads by the bare name.
            string bundlePath = "scenes/assetbundle/" + loadSceneName + ".unity";
            if (FileExists(bundlePath))
            {
                BundleTask bundleTask = BundleManager.LoadAsync(loadManager, bundlePath.ToLowerInvariant() + ".unity3d", LoadSource.Auto);
                // Yielding the task holds the coroutine until the bundle finishes, before the
                // scene load starts.
                yield return bundleTask;
            }
            else
            {
                Debug.Log(bundlePath + " not Exists");
            }
            AsyncOperation scenceasync = SceneManager.LoadSceneAsync(loadSceneName, isAdditive ? LoadSceneMode.Additive : LoadSceneMode.Single);
            // The previous scene's bundle is released only once the new scene has finished
            // loading.
            yield return scenceasync;
            if (currentSceneBundlePath != null)
            {
                BundleManager.UnloadAssetBundles(currentSceneBundlePath + ".unity3d", LoadSource.Auto);
            }
            currentSceneBundlePath = bundlePath;
        }

        [NoToLua]
        public bool FileExists(string path, bool isAssetbundle = true)
        {
            // By default the path is treated as a bundle, so "a/b" is checked as "a/b.unity3d";
            // pass false to check the exact path.
            if (isAssetbundle)
            {
                path += ".unity3d";
            }

            return loadManager.FileExists(path);
        }

        [NoToLua]
        public long GetFileSize(string path)
        {
            // This forwarder and LoadData rely on the interface default source, Auto.
            return loadManager.GetFileSize(path);
        }

        [NoToLua]
        public byte[] LoadData(string path)
        {
            return loadManager.LoadData(path);
        }

        [NoToLua]
        public string LoadText(string path, LoadSource source = LoadSource.Auto, Encoding encoding = null)
        {
            return loadManager.LoadText(path, source, encoding);
        }
    }
}
