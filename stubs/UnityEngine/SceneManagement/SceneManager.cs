// Stand-in for the engine's UnityEngine.SceneManagement: no scene content; loading a scene by name
// raises sceneLoaded (LoadScene at once, LoadSceneAsync when its operation finishes on the next frame).
using System.Collections;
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
            var operation = new SceneLoad();
            var host = new GameObject("SceneLoad").AddComponent<SceneLoadRunner>();
            host.StartCoroutine(host.Run(operation, sceneName, mode));
            return operation;
        }

        sealed class SceneLoad : AsyncOperation
        {
            internal void Done()
            {
                Finish();
            }
        }

        sealed class SceneLoadRunner : MonoBehaviour
        {
            internal IEnumerator Run(SceneLoad operation, string sceneName, LoadSceneMode mode)
            {
                yield return null;
                LoadScene(sceneName, mode);
                operation.Done();
                Destroy(gameObject);
            }
        }
    }
}
