/*
 * Sign in with Apple behind ISignInManager, registered in SignInManager.managers under
 * "AppleSignIn". OnLogin stores the user id and identity token from a callback and sets
 * loginState. CheckCredentialState asks the siwa plugin about the stored user, and
 * OnCredentialState records the answer as an int.
 */
using UnityEngine;
using UnityEngine.SignInWithApple;

public class AppleSignInManager : ISignInManager
{
    public bool isLogging = false;
    /// <summary>
    /// Returns false unconditionally, so Register below exits before creating or registering an
    /// instance.
    /// </summary>
    public static bool isAppleSinginAvaliable()
    {
        return false;
    }

    
    public static void Register()
    {
        if (!AppleSignInManager.isAppleSinginAvaliable()) return;
        AppleSignInManager instance = new AppleSignInManager();
        instance.Init();
        SignInManager.managers["AppleSignIn"] = instance;
    }

    string tokenString;
    public string TokenString
    {
        get
        {
            return tokenString;
        }
    }

    public bool isLoggin = false;

    public string UserID;
    public SignInWithApple siwa;

    public int loginState;
    public void Init()
    {
        isLoggin = false;
        isLogging = false;
    }
    
    /// <summary>
    /// Only clears isLogging, so IsLogging reports false right after this call.
    /// </summary>
    public void Login()
    {
        isLogging = false;
    }

    public bool IsLogging()
    {
        return isLogging;
    }

    void OnLogin(SignInWithApple.CallbackArgs args)
    {
        // An empty error means success. On an error, UserID, tokenString and loginState keep their
        // earlier values, and only isLogging is cleared.
        if (string.IsNullOrEmpty(args.error))
        {
            UserID = args.userInfo.userId;
            tokenString = args.userInfo.idToken;
            isLoggin = true;
            loginState = 1;
        }
        isLogging = false;
        Debug.Log("Sign in with Apple login has completed. " + args.userInfo.userId + " Error " + args.error+" "+(!string.IsNullOrEmpty(args.error))+" "+args.error+" "+UserID);
    }

    /// <summary>
    /// Returns false whatever OnLogin has stored.
    /// </summary>
    public bool hasLogin()
    {
        return false;
    }

    public void Logout()
    {
        tokenString = "";
        UserID = "";
    }

    public void GetUserIDAndToken(out string userID, out string token)
    {
        userID = UserID;
        token = TokenString;
    }


    public  void CheckCredentialState()
    {
        // Reset first, so the value logged below is 0 unless siwa's callback runs before
        // GetCredentialState returns.
        credentialState = 0;
        if (!string.IsNullOrEmpty(UserID))
        {
            siwa.GetCredentialState(UserID, OnCredentialState);
        }
        Debug.Log("credentialState " + credentialState + " " + UserID);
    }

    public  int credentialState;

    void OnCredentialState(SignInWithApple.CallbackArgs args)
    {
        credentialState = (int)args.credentialState;
        Debug.Log("User credential state is: " + args.credentialState);
    }

    public int LoginResultState()
    {
        return loginState;
    }

    /// <summary>
    /// Apple profile fields are not read here; all three outputs are always empty.
    /// </summary>
    public void GetProfile(out string name, out string gender, out string email)
    {
        name = "";
        gender = "";
        email = "";
    }
}
