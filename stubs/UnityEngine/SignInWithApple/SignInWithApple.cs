// Stand-in for Sign in with Apple (UnityEngine.SignInWithApple). No Apple ID is on this machine,
// so a credential is never found.
namespace UnityEngine.SignInWithApple
{
    public enum UserCredentialState
    {
        Revoked = 0,
        Authorized = 1,
        NotFound = 2,
    }

    public struct UserInfo
    {
        public string userId;
        public string idToken;
    }

    public class SignInWithApple
    {
        public struct CallbackArgs
        {
            public UserCredentialState credentialState;
            public UserInfo userInfo;
            public string error;
        }

        public delegate void Callback(CallbackArgs args);

        public void GetCredentialState(string userID, Callback callback)
        {
            callback(new CallbackArgs { credentialState = UserCredentialState.NotFound });
        }
    }
}
