// Stand-in for the engine's UnityEngine.SceneManagement: no scene content. A scene loads by name
// when a loaded asset bundle holds it (AssetBundle.FindScene) and raises sceneLoaded (LoadScene at
// once, LoadSceneAsync when its operation finishes on the next frame); any other name logs the
// engine's error and loads nothing (LoadSceneAsync gives null).
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1,
    }

    public struct Scene
    {
        readonly string sceneName;

        internal Scene(string name)
        {
            sceneName = name;
        }

        public string name
        {
            get { return sceneName; }
        }
    }

    public class SceneManager
    {
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            string name = Find(sceneName);
            if (name != null)
                sceneLoaded?.Invoke(new Scene(name), mode);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            string name = Find(sceneName);
            if (name == null)
                return null;
            var operation = new AsyncOperation();
            EngineLoop.RunNextFrame(() =>
            {
                sceneLoaded?.Invoke(new Scene(name), mode);
                operation.Finish();
            });
            return operation;
        }

        static string Find(string sceneName)
        {
            string name = AssetBundle.FindScene(sceneName);
            if (name == null)
                Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded.");
            return name;
        }
    }
}
