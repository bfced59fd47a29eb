/*
 * Facebook SDK sign-in behind ISignInManager, plus share, image upload and analytics helpers that
 * are all static. Login creates a LoginFBRequest. That request reports pending while the SDK login
 * or the follow-up Graph name lookup is running, and IsLogging, LoginResultState and GetProfile
 * read from it. On Android, native photo sharing goes through a Java helper. InitShare must first
 * hand it a FacebookAndroidCallBack proxy; after that, results come back to NativeShareCallback,
 * which updates the static shareResult, isSharing and shareCallback state. The SDK share and
 * upload calls report to ShareCallback or UploadImgCallback, which only log and clear isUploadImg.
 */
using UnityEngine;
using Facebook.Unity;
using System;
using System.Collections;
using System.Collections.Generic;
using Facebook.MiniJSON;

public class FacebookManager : ISignInManager
{
    /// <summary>
    /// Holds the last native share outcome: the native result code and its error text.
    /// </summary>
    public class FBShareResult
    {
        public int type;
        public string error = "";
        public FBShareResult(int _type, string _error)
        {
            type = _type;
            error = _error;
        }
    }
    /// <summary>
    /// Null while a native share is pending (ShareLinkWithImage clears it) and set again by
    /// NativeShareCallback.
    /// </summary>
    public static FBShareResult shareResult;
    public static bool isUploadImg = false;
    /// <summary>
    /// Optional hook called with the native result code and error text before shareResult is
    /// stored.
    /// </summary>
    public static Action<int, string> shareCallback = null;
    public static bool isSharing = false;
    /// <summary>
    /// Android only; gives the native share helper the current activity and a proxy so its results
    /// reach NativeShareCallback.
    /// </summary>
    public static void InitShare()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    using (AndroidJavaClass jc1 = new AndroidJavaClass("com.game.framework.FacebookShareUtils"))
                    {
                        jc1.CallStatic("Init", jo, new FacebookAndroidCallBack(NativeShareCallback));
                    }
                }
            }
        }
    }
    /// <summary>
    /// An empty URL or image string becomes a null Uri; a non-empty string that is not a valid URI
    /// makes the Uri constructor throw before the SDK call.
    /// </summary>
    public static void ShareLinkWithImage(string _url, string _contentTitle, string _contentDescription, string _imgUrl)
    {
        FB.ShareLink(
        string.IsNullOrEmpty(_url) ? null : new Uri(_url), _contentTitle, _contentDescription,
        string.IsNullOrEmpty(_imgUrl) ? null : new Uri(_imgUrl), ShareCallback);
    }

    public static void FeedShareWithImage(string _url, string _contentTitle, string _contentDescription, string _imgUrl)
    {
        // The title and description fill the link name and description slots; the other text slots
        // are passed empty, and empty URLs become null.
        FB.FeedShare(string.Empty, string.IsNullOrEmpty(_url) ? null : new Uri(_url), _contentTitle, "", _contentDescription, 
        string.IsNullOrEmpty(_imgUrl) ? null : new Uri(_imgUrl), string.Empty, ShareCallback);
    }

    /// <summary>
    /// Starts a native photo share. shareResult is cleared and isSharing set so callers can poll
    /// until NativeShareCallback fills them in.
    /// </summary>
    public static void ShareLinkWithImage(string imgUrl, string title = "")
    {
        shareResult = null;
        isSharing = true;
        // Only Android makes a native call here, and NativeShareCallback is the only place
        // isSharing is cleared.
        if (Application.platform == RuntimePlatform.Android)
        {
            using (AndroidJavaClass jc1 = new AndroidJavaClass("com.game.framework.FacebookShareUtils"))
            {
                //share
                jc1.CallStatic("SharePhoto", imgUrl, title);
            }
        }
    }

    /// <summary>
    /// Coroutine that yields once to wait for the end of the frame and then yields the PNG bytes,
    /// so the caller receives the image as Current on the second step.
    /// </summary>
    public static IEnumerator ScreenShot()
    {
        // ReadPixels reads the current render target, so waiting for the end of the frame captures
        // the finished frame.
        yield return new WaitForEndOfFrame();

        Rect rect = new Rect(0, 0, Screen.width, Screen.height);
        // Sized to the full screen in RGB24, e.g. a 1080×1920 screen gives a 1080×1920 texture
        // with no alpha.
        Texture2D tex = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.RGB24, false);
        tex.ReadPixels(rect, 0, 0);
        tex.Apply();
        byte[] bytes = tex.EncodeToPNG();

        Debug.Log("ScreenShot " + bytes.Length);
        yield return bytes;
    }

    /// <summary>
    /// Sends two uploads: the media-library call with the optional image URL, and a Graph POST to
    /// me/photos carrying the img bytes as the "image" form field.
    /// </summary>
    public static IEnumerator UploadImg(byte[] img, string _imgUrl, bool showDialog)
    {
        Debug.Log("UploadImg " + img.Length + " " + _imgUrl);
        WWWForm wwwForm = new WWWForm();
        wwwForm.AddBinaryData("image", img, "ScreenShot.png");

        FBGamingServices.UploadImageToMediaLibrary(
            "IdleChess", // caption
            string.IsNullOrEmpty(_imgUrl) ? null : new Uri(_imgUrl),
            showDialog, // shouldLaunchMediaDialog
            UploadImgCallback);

        FB.API("me/photos", Facebook.Unity.HttpMethod.POST, UploadImgCallback, wwwForm);
        // Both uploads report to UploadImgCallback, and whichever of them finishes first clears
        // this flag.
        isUploadImg = true;
        yield return 1;
    }

    /// <summary>
    /// Logs the error or the raw result and clears isUploadImg either way.
    /// </summary>
    public static void UploadImgCallback(IResult result)
    {
        if (!string.IsNullOrEmpty(result.Error))
        {
            Debug.Log("UploadImgCallback Error " + result.Error + " " + result.RawResult);
        }
        else
        {
            Debug.Log("UploadImgCallback Succ " + result.RawResult);
        }
        isUploadImg = false;
    }

    /// <summary>
    /// Clears isUploadImg, not isSharing; the SDK share calls above therefore do not touch the
    /// native share state.
    /// </summary>
    public static void ShareCallback(IResult result)
    {
        if (!string.IsNullOrEmpty(result.Error))
        {
            Debug.Log("ShareCallback Error " + result.Error);
        }
        else
        {
            Debug.Log("ShareCallback Succ " + result.RawResult);
        }
        isUploadImg = false;

    }

    /// <summary>
    /// Called through FacebookAndroidCallBack with a FacebookShareUtils.ShareResult code; any code
    /// other than ERROR or CANCEL is logged as success.
    /// </summary>
    public static void NativeShareCallback(int result, string error)
    {
        if (result == (int)FacebookShareUtils.ShareResult.ERROR)
        {
            Debug.Log("ShareCallback Error " + error);
        }
        else if (result == (int)FacebookShareUtils.ShareResult.CANCEL)
        {
            Debug.Log("ShareCallback Cancel " + error);
        }
        else
        {
            Debug.Log("ShareCallback Succ " + error);
        }
        // The hook runs before shareResult is stored and isSharing is cleared, so during the hook
        // a poller still sees the share as pending.
        if (shareCallback != null)
        {
            shareCallback(result, error);
        }

        shareResult = new FBShareResult(result, error);
        isSharing = false;
    }

    /// <summary>
    /// 0 automatic, 1 feed, 2 native, 3 web; any other value leaves the SDK's current mode as it
    /// is.
    /// </summary>
    public static void SetDialogMode(int mode)
    {
        Debug.Log("SetDialogMode " + mode);
        if (mode == 0)
        {
            FB.Mobile.ShareDialogMode = ShareDialogMode.AUTOMATIC;
        }
        else if (mode == 1)
        {
            FB.Mobile.ShareDialogMode = ShareDialogMode.FEED;
        }
        else if (mode == 2)
        {
            FB.Mobile.ShareDialogMode = ShareDialogMode.NATIVE;
        }
        else if (mode == 3)
        {
            FB.Mobile.ShareDialogMode = ShareDialogMode.WEB;
        }
    }


    /// <summary>
    /// Asks a native package helper whether the given package is installed; on every non-Android
    /// platform the answer is false.
    /// </summary>
    public static bool CheckFbIsInstall()
    {
        bool result = false;
        if (Application.platform == RuntimePlatform.Android)
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    using (AndroidJavaClass jc1 = new AndroidJavaClass("com.game.utils.PackageUtil"))
                    {
                        result = jc1.CallStatic<bool>("checkPackageInstalled", jo, "com.facebook.katana");
                    }
                }
            }
        }
        else
        {
            result = false;
        }
        return result;
    }

    public static bool FaceBookShareEnable()
    {
        return true;
    }

    /// <summary>
    /// Unlike the Apple manager, this always creates, initialises and registers an instance under
    /// "Facebook".
    /// </summary>
    public static void Register()
    {
        FacebookManager instance = new FacebookManager();
        instance.Init();
        SignInManager.managers["Facebook"] = instance;
    }

    /// <summary>
    /// When the SDK is already initialised, FB.Init is skipped and only the activation event is
    /// sent.
    /// </summary>
    public void Init()
    {
        if (!FB.IsInitialized)
        {
            // Initialize the Facebook SDK
            FB.Init(InitCallback, OnHideUnity);
        }
        else
        {
            // Already initialized, signal an app activation App Event
            FB.ActivateApp();
        }
    }


    private void InitCallback()
    {
        if (FB.IsInitialized)
        {
            // Signal an app activation App Event
            FB.ActivateApp();
        }
        else
        {
            Debug.Log("Failed to Initialize the Facebook SDK");
        }

        // Only logs whether an authentication token is already present; no login state is changed
        // here.
        if (FB.Mobile.CurrentAuthenticationToken() != null)
        {
            Debug.Log("LoginCallback authentication token present");
        }
    }


    /// <summary>
    /// The SDK calls this when its UI hides or shows the game; a time scale of 0 stops scaled time
    /// until the game is shown again.
    /// </summary>
    private void OnHideUnity(bool isGameShown)
    {
        if (!isGameShown)
        {
            // Pause the game - we will need to hide
            Time.timeScale = 0;
        }
        else
        {
            // Resume the game - we're getting focus again
            Time.timeScale = 1;
        }
    }


    /// <summary>
    /// A login attempt that callers poll: MoveNext reports whether work is still pending and never
    /// advances anything.
    /// </summary>
    public class LoginFBRequest : IEnumerator
    {
        public bool isLogging;
        public bool requireName;
        public int loginState;
        string loginResult;
        /// <summary>
        /// Resets loginState to 0. If the SDK is not initialised it ends at once with loginState
        /// still 0; otherwise it asks only for public_profile.
        /// </summary>
        public void Start()
        {
            loginState = 0;
            isLogging = true;
            if (!FB.IsInitialized)
            {
                isLogging = false;
                return;
            }
            var perms = new List<string>() { "public_profile" };
            FB.LogInWithReadPermissions(perms, LoginCallback);
        }

        void LoginCallback(ILoginResult result)
        {
            Debug.Log("LoginCallback " + FB.IsLoggedIn + " " + result.RawResult + " " + result.Cancelled + " " + result.Error);
            if (result.AuthenticationToken != null)
            {
                Debug.Log("result AuthenticationToken received");
            }

            if (result.AccessToken != null)
            {
                Debug.Log("result AccessTokenUserId " + result.AccessToken.UserId);
                Debug.Log("result AccessTokenTokenString received");
            }

            // loginState becomes 2 on cancel and 1 on success, and stays 0 on any other failure.
            if (result.Cancelled)
            {
                loginState = 2;
            }
            else if (FB.IsLoggedIn)
            {
                // Starts the name lookup before isLogging is cleared below, so MoveNext never
                // briefly reports false between login and lookup.
                RequireUserInfo();

                loginState = 1;
                Debug.Log("FacebookLogin Success ");
                // FB_LOGIN in PlayerPrefs records the last login outcome: 1 after success, 0 after
                // an error or logout.
                PlayerPrefs.SetInt("FB_LOGIN", 1);

            }
            else
            {
                Debug.LogError("Facebook Login Error: " + result.Error);
                PlayerPrefs.SetInt("FB_LOGIN", 0);
            }
            isLogging = false;
        }

        public object Current
        {
            get
            {
                return loginResult;
            }
        }

        /// <summary>
        /// True while the SDK login is running or the name lookup has not answered.
        /// </summary>
        public bool MoveNext()
        {
            return isLogging || requireName;
        }

        public void Reset()
        {

        }

        /// <summary>
        /// requireName stays true until UserInfoCallBack runs, which keeps MoveNext and IsLogging
        /// true.
        /// </summary>
        public void RequireUserInfo()
        {
            requireName = true;
            FB.API("me?fields=name", Facebook.Unity.HttpMethod.GET, UserInfoCallBack);
        }

        public string UserName = "";
        public void UserInfoCallBack(IGraphResult result)
        {
            // Cleared first, so polling ends even when the result is null or has an error, leaving
            // UserName empty.
            requireName = false;
            if (result != null)
            {
                Debug.Log("UserInfoCallBack RawResult " + result.RawResult);
                Debug.Log("UserInfoCallBack Error" + result.Error);
                if (string.IsNullOrEmpty(result.Error))
                {
                    // Parses the raw Graph JSON and takes its "name" field as the display name.
                    var userInfo = Json.Deserialize(result.RawResult) as IDictionary;
                    UserName = userInfo["name"].ToString();
                }
            }
        }
    }

    /// <summary>
    /// Only an unfinished SDK login blocks a new request; a call made while the name lookup is
    /// still pending replaces the current request.
    /// </summary>
    public void Login()
    {
        if (currentLoginRequest != null && currentLoginRequest.isLogging)
        {
            return;
        }
        currentLoginRequest = new LoginFBRequest();
        currentLoginRequest.Start();
    }

    /// <summary>
    /// False before any Login; otherwise true until both the login and the name lookup have
    /// finished.
    /// </summary>
    public bool IsLogging()
    {
        if (currentLoginRequest == null)
            return false;
        return currentLoginRequest.MoveNext();
    }

    /// <summary>
    /// 0 before any Login, else 0 pending or failed, 1 success, 2 cancelled.
    /// </summary>
    public int LoginResultState()
    {
        if (currentLoginRequest != null)
        {
            return currentLoginRequest.loginState;
        }
        return 0;
    }

    public bool hasLogin()
    {
        return FB.IsLoggedIn;
    }

    /// <summary>
    /// Clears the stored FB_LOGIN flag; currentLoginRequest is kept, so LoginResultState still
    /// reports the last attempt.
    /// </summary>
    public void Logout()
    {
        FB.LogOut();
        PlayerPrefs.SetInt("FB_LOGIN", 0);
    }

    public void GetUserIDAndToken(out string userID, out string token)
    {
        userID = UserID;
        token = TokenString;
    }

    LoginFBRequest currentLoginRequest;
    public void GetProfile(out string name, out string gender, out string email)
    {
        name = "";
        gender = "";
        email = "";
        // The name is read once the SDK login has finished. If the name lookup is still pending it
        // is still empty; gender and email are always empty.
        if (currentLoginRequest == null || currentLoginRequest.isLogging)
        {
            return;
        }
        name = currentLoginRequest.UserName;
    }

    /// <summary>
    /// UserID and TokenString read the SDK's current access token on each call rather than a cached
    /// copy.
    /// </summary>
    public string UserID
    {
        get
        {
            return AccessToken.CurrentAccessToken.UserId;
        }
    }

    public string TokenString
    {
        get
        {
            return AccessToken.CurrentAccessToken.TokenString;
        }
    }

    /// <summary>
    /// Every purchase is logged in USD.
    /// </summary>
    public static void LogPurchase(float price)
    {
        FB.LogPurchase(price, "USD");
    }

    public static void TrackEvent(string eventName, Dictionary<string, object> param = null)
    {
        FB.LogAppEvent(
        eventName, parameters: param
        );
    }

    /// <summary>
    /// Sends one parameter, e.g. level 5 gives {"level": 5}.
    /// </summary>
    public static void TrackLevelAchievedEvent(string eventName, int level)
    {
        Dictionary<string, object> param = new Dictionary<string, object>();
        param.Add("level", level);
        FB.LogAppEvent(
        eventName, parameters: param
        );
    }

    /// <summary>
    /// Implements the native helper's callback interface so Java code can call back into C# through
    /// AndroidJavaProxy.
    /// </summary>
    public class FacebookAndroidCallBack : AndroidJavaProxy
    {
        private Action<int, string> callback;
        public FacebookAndroidCallBack(Action<int, string> callback) : base("com.game.framework.FacebookShareUtils$FacebookAndroidCallBack")
        {
            this.callback = callback;
        }

        /// <summary>
        /// Only "callBack" is routed, with its first argument as the int result code and its second
        /// as the error text; any other method is ignored and returns null.
        /// </summary>
        public override AndroidJavaObject Invoke(string methodName, params object[] args)
        {
            if (methodName.Equals("callBack"))
            {
                callback((int)args[0], (string)args[1]);
            }
            return null;
        }
    }
}
