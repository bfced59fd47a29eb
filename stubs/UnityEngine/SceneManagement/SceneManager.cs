// Stand-in for the engine's UnityEngine.SceneManagement: no scene content; loading a scene by name
// raises sceneLoaded (LoadScene at once, LoadSceneAsync when its operation finishes on the next frame).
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

        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            sceneLoaded?.Invoke(new Scene(sceneName), mode);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            var operation = new AsyncOperation();
            EngineLoop.RunNextFrame(() =>
            {
                LoadScene(sceneName, mode);
                operation.Finish();
            });
            return operation;
        }
    }
}
