/*
 * Google sign-in behind ISignInManager, registered under "GoogleSignIn". Android signs in through
 * a native helper; other platforms use the Google Sign-In plugin. Both paths end in LoginCallBack
 * with the same JSON shape. That callback sets LoggedIn, the token, the user id and the G_LOGIN
 * PlayerPrefs flag. Login sets isLogging and LoginCallBack clears it, which is what IsLogging
 * polls.
 */
using UnityEngine;
using System;
using Google;
using System.Threading.Tasks;
using LitJson;
using System.Collections;

public class GoogleSignInManager : ISignInManager  {

    public bool LoggedIn;

    public static void Register()
    {
        GoogleSignInManager instance = new GoogleSignInManager();
        instance.Init();
        SignInManager.managers["GoogleSignIn"] = instance;
    }

    string tokenString;
    public string TokenString
    {
        get
        {
            return tokenString;
        }
    }

    public string UserID;
    public bool isLogging = false;

    public int loginState;//0 not login 1 login 2 cancel ,is cancel show sign in ui again

    public static string IOS_REVERSED_CLIENT_ID
    {
        get
        {
            return "com.googleusercontent.apps.YOUR_GOOGLE_CLIENT_ID";
        }
    }
    public static string IOS_CLIENT_ID
    {
        get
        {
            return "YOUR_GOOGLE_CLIENT_ID.apps.googleusercontent.com";
        }
    }

    /// <summary>
    /// Also points the native Android login callback at LoginCallBack, so Init must run before
    /// Login for Android results to arrive.
    /// </summary>
    public void Init()
    {
        GoogleSignInConfiguration configuration = new GoogleSignInConfiguration {
            WebClientId = IOS_CLIENT_ID,
            UseGameSignIn = false,
            RequestIdToken = false
        };
        GoogleSignIn.Configuration = configuration;
        
        PlatformUtilsSharp.onGPlusLoginCallback = LoginCallBack;

    }

    /// <summary>
    /// On platforms other than Android, the Google Sign-In plugin signs in and its task ends in
    /// OnAuthenticationFinished.
    /// </summary>
    public void Login()
    {
        // Reset before either path, so the previous attempt's state is never reported while this
        // one is running.
        isLogging = true;
        loginState = 0;
        if (Application.platform == RuntimePlatform.Android)
        {
            // The native call only starts the login; its result arrives later through
            // onGPlusLoginCallback, and loginState is not set on this path.
            using (AndroidJavaClass jc = new AndroidJavaClass("com.game.framework.GPlusHelper"))
            {
                jc.CallStatic("login");
            }
            Debug.Log("LoginGoogleBack");
        }
        else
        {
            // The continuation runs when the plugin's sign-in task ends, whether it succeeded,
            // failed or was cancelled.
            GoogleSignIn.DefaultInstance.SignIn().ContinueWith(OnAuthenticationFinished);
        }
    }

    public bool IsLogging()
    {
        return isLogging;
    }

    /// <summary>
    /// Expects JSON with a boolean isSuccess and string idToken and gPlusId fields.
    /// </summary>
    void LoginCallBack(string jsonStr)
    {
        Debug.Log("LoginCallBack" + " Traceback: " + StackTraceUtility.ExtractStackTrace());
        // Cleared before parsing, so even a parse exception ends the pending state.
        isLogging = false;
        JsonData jd = JsonMapper.ToObject(jsonStr);
        // On failure the previous token and UserID are kept; only LoggedIn and G_LOGIN are reset.
        if ((bool)jd["isSuccess"] == true)
        {
            LoggedIn = true;
            tokenString = (string)jd["idToken"];
            UserID = (string)jd["gPlusId"];
            PlayerPrefs.SetInt("G_LOGIN", 1);
        }
        else
        {
            LoggedIn = false;
            PlayerPrefs.SetInt("G_LOGIN", 0);
        }
    }


    /// <summary>
    /// Turns the plugin task into the native JSON shape, e.g. success becomes
    /// {"isSuccess":true,"idToken":..,"gPlusId":..}, and passes it to LoginCallBack.
    /// </summary>
    public void OnAuthenticationFinished(Task<GoogleSignInUser> task)
    {
        bool isSuccess = false;
        string idToken = "";
        string gPlusId = "";

        // On a fault only the first inner exception is logged, cast to SignInException; loginState
        // stays 0.
        if (task.IsFaulted)
        {
            using (System.Collections.Generic.IEnumerator<System.Exception> enumerator = task.Exception.InnerExceptions.GetEnumerator())
            {
                if (enumerator.MoveNext())
                {
                    GoogleSignIn.SignInException error = (GoogleSignIn.SignInException)enumerator.Current;
                    Debug.Log("Got Error: " + error.Status + " " + error.Message);
                }
                else
                {
                    Debug.Log("Got Unexpected Exception?!?" + task.Exception);
                }
            }
        }
        else if (task.IsCanceled)
        {
            loginState = 2;
            // A cancelled Task has no Result (reading it throws), so the ids stay empty here.
            if (task.IsCompletedSuccessfully && task.Result != null)
            {
                gPlusId = task.Result.UserId;
                idToken = task.Result.IdToken;
            }
            Debug.Log("Canceled");
        }
        else if (task.Result != null)
        {
            // A completed task with a null Result keeps isSuccess false and loginState 0.
            loginState = 1;
            isSuccess = true;
            gPlusId = task.Result.UserId;
            idToken = task.Result.IdToken;
        }
        var response = new JsonData();
        response["isSuccess"] = isSuccess;
        response["idToken"] = idToken;
        response["gPlusId"] = gPlusId;
        string responseData = response.ToJson();
        LoginCallBack(responseData);
    }

    /// <summary>
    /// On Android the native helper is asked directly; elsewhere the LoggedIn flag from the last
    /// LoginCallBack or logout is returned.
    /// </summary>
    public bool hasLogin()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.game.framework.GPlusHelper"))
            {
                return jc.CallStatic<bool>("hasLogined");
            }
        }
        else
        {
            return LoggedIn;
        }
        
    }

    /// <summary>
    /// LogoutCallBack clears the cached token and UserID.
    /// </summary>
    public void Logout()
    {
        
        if (Application.platform == RuntimePlatform.Android)
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.game.framework.GPlusHelper"))
            {
                jc.CallStatic("logout");
            }
        }
        // G_LOGIN is cleared and the cached values reset on every platform; only Android also
        // calls the native logout.
        PlayerPrefs.SetInt("G_LOGIN", 0);
        LogoutCallBack();
    }


    void LogoutCallBack()
    {
        tokenString = "";
        LoggedIn = false;
        UserID = "";
    }

    /// <summary>
    /// Both outputs are null before any login or logout has set them.
    /// </summary>
    public void GetUserIDAndToken(out string userID, out string token)
    {
        userID = UserID;
        token = TokenString;
    }

    public int LoginResultState()
    {
        return loginState;
    }

    /// <summary>
    /// No profile data is read; all three outputs are always empty.
    /// </summary>
    public void GetProfile(out string name, out string gender, out string email)
    {
        name = "";
        gender = "";
        email = "";
    }
}
