/*
 * Editor-scene entry point that publishes itself through a static Instance, registers a smaller
 * set of managers, and sets a global load flag and the online patch version. On destroy it shuts
 * down Lua and then the AppFacade.
 */
using UnityEngine;

namespace LuaFramework
{
    public class EditorMain : MonoBehaviour
    {
        public static EditorMain Instance;
        public Camera UICamera;
        public Transform UICanvasRoot;
        // Use this for initialization

        void Awake()
        {
            // Assigned in Awake so that other scripts can reach the UI camera and canvas root from
            // their own Start methods.
            Instance = this;

            AppFacade.Instance.AddManager<ResourceManager>("ResourceManager");
            AppFacade.Instance.AddManager<LuaManager>("LuaManager");
            AppFacade.Instance.AddManager<SoundManager>("SoundManager");
            AppFacade.Instance.AddManager<GameManager>("GameManager");
            AppFacade.Instance.AddManager<ThreadManager>("ThreadManager");

            AppFacade.Instance.AddManager<EventManager>("EventManager");

            //猴子补丁。为了编辑器加载的lua代码把小文件也使用额外路径的成分进行设定。方便测试
            LoadManagerUtils.loadFromEditor = true;

            //测试代码补丁。方便编辑器正常

            VersionInfo.onlinePatchVer = int.MaxValue;

        }




        /// <summary>
        /// Lua is destroyed before the facade because Lua is reached through AppFacade.luaManager.
        /// </summary>
        private void OnDestroy()
        {
            AppFacade.luaManager.DestroyLua();
            AppFacade.Destroy();

        }
    }
}
