/*
 * Battle-editor entry point that, on Start, creates the Reporter prefab and then registers the
 * framework's managers with AppFacade under their string names.
 */
using UnityEngine;

namespace LuaFramework
{
    public class BattleEditorMain : MonoBehaviour
    {
        // Use this for initialization
        void Start()
        {
            // Loads the prefab from a Resources folder and instantiates it before any manager
            // exists.
            Instantiate(Resources.Load("Reporter"));

            AppFacade.Instance.AddManager<LuaManager>("LuaManager");
            AppFacade.Instance.AddManager<NetworkManager>("NetworkManager");
            AppFacade.Instance.AddManager<SoundManager>("SoundManager");

            AppFacade.Instance.AddManager<ResourceManager>("ResourceManager");
            AppFacade.Instance.AddManager<GameManager>("GameManager");

            AppFacade.Instance.AddManager<ThreadManager>("ThreadManager");
            AppFacade.Instance.AddManager<EventManager>("EventManager");
            // This scene also registers VirtualTextureManager and NetworkManager, which EditorMain
            // does not.
            AppFacade.Instance.AddManager<VirtualTextureManager>("VirtualTextureManager");
        }
    }
}
