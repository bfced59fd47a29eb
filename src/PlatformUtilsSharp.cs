/*
 * Gathers device and platform services behind static methods. Android calls go through Java helper
 * classes via AndroidJavaClass, while other platforms use Unity APIs or fixed values. A scene
 * object's Awake sets Instance, passes the current activity to two Java helpers and starts the
 * advertising-ID request, so GetAdid returns an empty string until that callback arrives. The
 * notch check caches its Android answer in a nullable field. InitAppsFlyer starts AppsFlyer and
 * TrackEvent sends events to it. A string passed to OnGPlusSignIn is forwarded to a C# callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI.Extensions;
using UnityEngine.UI;
using AppsFlyerSDK;
using LuaInterface;



public class PlatformUtilsSharp : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to the most recently awoken instance; null before any PlatformUtilsSharp
    /// component has awoken.
    /// </summary>
    public static PlatformUtilsSharp Instance;
    private static string Adid = "";
    /// <summary>
    /// Null means not yet asked. Only an Android answer is stored, so other platforms return false
    /// each time without caching.
    /// </summary>
    private static bool? _IsNotchDevice = null;

    #region - Unity Callback

    void Awake()
    {
        Instance = this;

        if (Application.platform == RuntimePlatform.Android)
        {
            // Each using block disposes its Java reference after the call. Both helpers receive
            // the current activity here, before the later static calls into them.
            using (var unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (var currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    using (var androidUrlHelper = new AndroidJavaClass("com.game.utils.URLHelper"))
                    {
                        androidUrlHelper.CallStatic("init", currentActivity);
                    }

                    using (var androidUnityHellper = new AndroidJavaClass("com.game.framework.MobilerLuaHelper"))
                    {
                        androidUnityHellper.CallStatic("init", currentActivity);
                    }
                }
            }
        }

        // The callback runs later, not within Awake. The ID is stored whatever its value,
        // including when errorMsg reports a failure.
        Application.RequestAdvertisingIdentifierAsync((string advertisingId, bool trackingEnabled, string errorMsg) => {
            PlatformUtilsSharp.Adid = advertisingId;
            if (!string.IsNullOrEmpty(errorMsg))
            {
                Debug.LogError("retrive adid failed: " + errorMsg);
            }
            else
            {
                Debug.Log("Adid: " + PlatformUtilsSharp.Adid);
            }
        });
    }

    #endregion

    #region - OpenUrl

    /// <summary>
    /// Android sends the URL to the Java helper's openURL; all other platforms use
    /// Application.OpenURL.
    /// </summary>
    public static void OpenUrl(string url)
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            Application.OpenURL(url);
            return;
        }
        using (var javaClass = new AndroidJavaClass("com.game.utils.URLHelper"))
        {
            javaClass.CallStatic("openURL", url);
        }
    }

    #endregion

    #region - Quit Game

    /// <summary>
    /// Only Android and iOS are handled; any other platform, the editor included, is left running.
    /// </summary>
    public static void QuitGame()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            using (var androidUnityHellper = new AndroidJavaClass("com.game.framework.MobilerLuaHelper"))
            {
                androidUnityHellper.CallStatic("quitGame");
            }
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Application.Quit();
        }
    }

    #endregion

    #region - Language

    /// <summary>
    /// Android returns the Java helper's string as is. iOS maps a culture identifier: a zh-Hans
    /// prefix gives "zh", any other "zh" prefix gives "zh-Hant", and otherwise the part before the
    /// first dash is used ("pt-BR" gives "pt"). Other platforms return "en".
    /// </summary>
    public static string GetLocalLanguage()
    {
        string systemLanguageStr = "";
        if (Application.platform == RuntimePlatform.Android)
        {
            using (var androidUnityHellper = new AndroidJavaClass("com.game.framework.MobilerLuaHelper"))
            {
                systemLanguageStr = androidUnityHellper.CallStatic<string>("getLocalLanguage");
            }
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            string iosCultureInfoIdentifier = "en";
            if (iosCultureInfoIdentifier.StartsWith("zh"))
            {
                if (iosCultureInfoIdentifier.StartsWith("zh-Hans"))
                {
                    systemLanguageStr = "zh";
                }
                else
                {
                    systemLanguageStr = "zh-Hant";
                }
            }
            else
            {
                systemLanguageStr = iosCultureInfoIdentifier.Split('-')[0];
            }
        }
        else
        {
            systemLanguageStr = "en";
        }
        return systemLanguageStr;
    }

    /// <summary>
    /// Only on iOS is a generic Chinese setting split into Simplified or Traditional by the zh-Hans
    /// prefix; every other value passes through unchanged.
    /// </summary>
    public static SystemLanguage GetSystemLanguage()
    {
        SystemLanguage orgLanguage = Application.systemLanguage;
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (orgLanguage == SystemLanguage.Chinese)
            {
                string iosCultureInfoIdentifier = "en";
                if (iosCultureInfoIdentifier.StartsWith("zh-Hans"))
                {
                    orgLanguage = SystemLanguage.ChineseSimplified;
                }
                else
                {
                    orgLanguage = SystemLanguage.ChineseTraditional;
                }
            }
        }
        return orgLanguage;
    }

    #endregion

    #region - PaymentInfo

    /// <summary>
    /// Returns false on Android and true on every other platform.
    /// </summary>
    public static bool IsShowDownloadPrompt()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            return false;
        }
        return true;
    }

    #endregion

    #region - Share

    public static string GetAdid()
    {
        return PlatformUtilsSharp.Adid;
    }

    /// <summary>
    /// eventValues defaults to null and is handed to AppsFlyer unchanged.
    /// </summary>
    public static void TrackEvent(string eventName, Dictionary<string, string> eventValues = null)
    {
        AppsFlyer.sendEvent(eventName, eventValues);
    }
    #endregion

    #region - Rate

    private static void ChannelRate()
    {
    }

    public static void Rate()
    {
        ChannelRate();
    }
    #endregion

    #region - contact us

    private static void ChannelContactUs(string destination, string title, string content)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            // The three strings go to the Java helper's showContact in this order, and the method
            // returns straight after.
            AndroidJavaClass androidHelper = new AndroidJavaClass("com.game.framework.MobilerLuaHelper");
            androidHelper.CallStatic("showContact", destination, title, content);
            return;
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
        }
    }

    public static void ContactUs(string destination, string title, string content)
    {
        ChannelContactUs(destination, title, content);
    }

    #endregion

    #region - Liuhai

    /// <summary>
    /// The first Android call asks the helper's isLiuhai and caches the answer. For example, a true
    /// result is then returned by every later call without another Java call.
    /// </summary>
    public static bool IsNotchDevice()
    {
        if (_IsNotchDevice == null)
        {
            if (Application.platform != RuntimePlatform.Android)
            {
                return false;
            }
            AndroidJavaClass androidHelper = new AndroidJavaClass("com.game.framework.MobilerLuaHelper");
            _IsNotchDevice = androidHelper.CallStatic<bool>("isLiuhai");
        }
        return _IsNotchDevice.Value;
    }
    #endregion

    #region - GetVersion
    /// <summary>
    /// Android reads the app version from the Java helper and logs it; every other platform returns
    /// an empty string.
    /// </summary>
    public static string GetVersion()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            using (var androidHelper = new AndroidJavaClass("com.game.framework.MobilerLuaHelper"))
            {
                var version = androidHelper.CallStatic<string>("getAppVersion");
                Debug.Log("version: " + version);
                return version;
            }
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            string version = "";
            Debug.Log("version: " + version);
            return version;
        }
        else
        {
            return "";
        }
    }
    #endregion

    #region - GooglePlus login
    /// <summary>
    /// Initializes AppsFlyer with the given key and id, turns on its debug flag, and then starts
    /// the SDK, in that order.
    /// </summary>
    public static void InitAppsFlyer(string key, string id)
    {
        AppsFlyer.initSDK(key, id);
        AppsFlyer.setIsDebug(true);
        AppsFlyer.startSDK();
    }

    /// <summary>
    /// Assigned from C# only; receives the sign-in JSON string without parsing it.
    /// </summary>
    [NoToLuaAttribute]
    public static Action<string> onGPlusLoginCallback;

    [NoToLuaAttribute]
    private void OnGPlusSignIn(string jsonStr)
    {
        // The null-conditional invoke makes an unset callback a no-op.
        onGPlusLoginCallback?.Invoke(jsonStr);
    }

    #endregion

}
