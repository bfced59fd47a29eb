// Stand-in for the engine's UnityEngine.Application. The host sets the paths and the platform;
// Quit() asks the host to stop; OpenURL only logs.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16,
    }

    public enum SystemLanguage
    {
        Chinese = 6,
        English = 10,
        ChineseSimplified = 40,
        ChineseTraditional = 41,
        Unknown = 42,
    }

    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4,
    }

    public class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public delegate void LowMemoryCallback();

        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;

        public static string persistentDataPath { get; set; } = "";

        public static string dataPath { get; set; } = "";

        public static string streamingAssetsPath { get; set; } = "";

        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;

        /// <summary>Set by Quit(); the host stops running frames when it is.</summary>
        public static bool quitRequested { get; set; }

        public static void Quit()
        {
            quitRequested = true;
        }

        /// <summary>No browser here: the URL is only logged.</summary>
        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL: " + url);
        }

        /// <summary>A device without an advertising identifier: answers false and calls nothing.</summary>
        public static bool RequestAdvertisingIdentifierAsync(AdvertisingIdentifierCallback delegateMethod)
        {
            return false;
        }
    }
}
