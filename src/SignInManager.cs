/*
 * Routes sign-in calls to the handler registered for a channel name in the public managers
 * dictionary, which this class only reads. Each call checks the channel first and, for an unknown
 * name, does nothing or returns false or 0. The token and profile getters also require hasLogin to
 * be true; otherwise they leave their preset out values.
 */
using System.Collections.Generic;

public static class SignInManager
{

	public static Dictionary<string,ISignInManager>  managers = new Dictionary<string, ISignInManager>();

    /// <summary>
    /// A null channel name makes ContainsKey throw ArgumentNullException.
    /// </summary>
    public static bool hasSignInAbility(string signInChannelName)
    {
        return managers.ContainsKey(signInChannelName);
    }
    public static void Login(string signInChannelName)
    {
        if (!hasSignInAbility(signInChannelName))
        {
            return;
        }
        managers[signInChannelName].Login();
    }
    public static bool IsLogging(string signInChannelName)
    {
        if (!hasSignInAbility(signInChannelName))
        {
            return false;
        }
        return managers[signInChannelName].IsLogging();
    }
    public static void Logout(string signInChannelName)
    {
        if (!hasSignInAbility(signInChannelName))
        {
            return;
        }

        managers[signInChannelName].Logout();
    }
    public static bool hasLogin(string signInChannelName)
    {
        if (!hasSignInAbility(signInChannelName))
        {
            return false;
        }

        return managers[signInChannelName].hasLogin();
    }
    public static int LoginResultState(string signInChannelName)
    {
        if (!hasSignInAbility(signInChannelName))
        {
            return 0;
        }

        return managers[signInChannelName].LoginResultState();
    }
    public static void GetUserIDAndToken(string signInChannelName, out string userID, out string token)
    {
        // The outputs stay null unless the channel is registered and reports a login.
        userID = null;
        token = null;
        if (!hasLogin(signInChannelName))
        {
            return;
        }
        managers[signInChannelName].GetUserIDAndToken(out userID,out token);
    }
    public static void GetProfile(string signInChannelName,out string name, out string gender, out string email)
    {
        // Name and gender default to empty strings but email defaults to null, so callers see
        // different defaults when the user is not logged in.
        name = "";
        gender = "";
        email = null;
        if (!hasLogin(signInChannelName))
        {
            return;
        }

        managers[signInChannelName].GetProfile(out name, out gender, out email);
    }

}
