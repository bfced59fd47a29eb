/*
 * Main game entry point. Awake publishes the static Instance, registers every manager, mounts the
 * hotfix data file, initializes resources and runs the loading hotfix assembly. Start then waits
 * for ChannelDoStartup, which checks the Firebase dependencies and registers the sign-in and
 * analytics services. Only after that coroutine ends does it call AppFacade.StartUp.
 */
using System.Collections;
using System.IO;
using UnityEngine;
using Firebase;

namespace LuaFramework
{
    public class Main : MonoBehaviour
    {
        public static Main Instance;
        public Camera UICamera;
        public Transform UICanvasRoot;
        //Firebase
        IEnumerator ChannelDoStartup()
        {
            try
            {
                // The check runs asynchronously. The continuation runs after the task completes,
                // possibly on another thread, so the try/catch around it only catches exceptions
                // thrown while the check is being started.
                Firebase.FirebaseApp.CheckAndFixDependenciesAsync().ContinueWith(task =>
                {
                    if (task != null)
                    {
                        DependencyStatus dependencyStatus = task.Result;
                        Debug.Log("dependencyStatus " + dependencyStatus.ToString());
                        // Push messaging is initialized only when the dependency status is
                        // Available; any other status is only logged.
                        if (dependencyStatus == Firebase.DependencyStatus.Available)
                        {
                            FirebaseApp app = Firebase.FirebaseApp.DefaultInstance;
                            Debug.Log("PushMessageManager.Init");
                            PushMessageManager.Init();
                        }
                        else
                        {
                            Debug.LogError(string.Format(
                              "Could not resolve all Firebase dependencies: {0}",
                              dependencyStatus));
                        }
                    }
                });
            }
            catch (System.Exception e)
            {
                Debug.LogError("Firebase Error " + e.Message);
            }

            // Yields a single time, so the sign-in registrations run on a later frame and do not
            // wait for the Firebase continuation.
            yield return 1;
            AppleSignInManager.Register();
            GoogleSignInManager.Register();

            FacebookManager.Register();
            PlatformUtilsSharp.InitAppsFlyer("YOUR_APPSFLYER_DEV_KEY", "YOUR_APP_ID");

        }

        void OnApplicationFocus(bool hasFocus)
        {
        }

        void Awake()
        {
            Instance = this;
            LocalNotificationService.Inst.Init();

            // Managers are added to the facade in this order. ResourceManager comes first because
            // resourceManager is used further down in this method.
            AppFacade.Instance.AddManager<ResourceManager>("ResourceManager");
            AppFacade.Instance.AddManager<VirtualTextureManager>("VirtualTextureManager");
            AppFacade.Instance.AddManager<LuaManager>("LuaManager");
            AppFacade.Instance.AddManager<HotfixCsharpManager>("HotfixCSharp");
            AppFacade.Instance.AddManager<NetworkManager>("NetworkManager");
            AppFacade.Instance.AddManager<SoundManager>("SoundManager");
            AppFacade.Instance.AddManager<GameManager>("GameManager");
            AppFacade.Instance.AddManager<ThreadManager>("ThreadManager");
            AppFacade.Instance.AddManager<EventManager>("EventManager");

            string rootPath = Application.persistentDataPath;
            // Builds the persistent-data path to the platform's hotfix archive. For example, a
            // platformName of Android gives persistentDataPath + "/Android_0.dh2".
            string dataromhotfix = rootPath + "/" + LoadManagerUtils.platformName + "_0.dh2";


            // The archive is appended before Initialize, so its contents are part of the file
            // system when resources are set up.
            AppFacade.resourceManager.loadManager.AppendFileSystem(dataromhotfix);
            // The Reporter prefab is created only when a file with this name exists in persistent
            // data.
            if (File.Exists(Path.Combine(Application.persistentDataPath, "whosyourdaddy")))
            {
                Instantiate(Resources.Load("Reporter"));
            }
            AppFacade.Instance.GetManager<ResourceManager>("ResourceManager").Initialize("data");

            // 加载代码热更新DLL，并执行入口类 Loading 的 Main 函数
            AppFacade.hotfixCsharpManager.InitHotfixDll("Internal/Script/loading.dll.txt", "loading", "Loading");

        }
        // Bootstrap the LuaFramework
        IEnumerator Start()
        {
            // Yielding the nested enumerator makes Unity run it to completion before StartUp is
            // called.
            yield return ChannelDoStartup();
            AppFacade.Instance.StartUp();
        }


        // log print level
        public enum LogOutput
        {
            /// <summary>
            /// Only declared here; nothing shown reads these levels.
            /// </summary>
            OnlyError,
            None,
            All
        }
    }
}
