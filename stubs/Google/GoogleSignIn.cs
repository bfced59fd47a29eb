// Stand-in for the Google Sign-In plugin (namespace Google). No Google account is on this machine:
// a sign-in stays pending (IsSignInPending) until a test or the host calls GoogleSignIn.Answer with
// the user, or GoogleSignIn.Cancel.
using System;
using System.Threading.Tasks;

namespace Google
{
    public class GoogleSignInConfiguration
    {
        public string WebClientId;
        public bool UseGameSignIn;
        public bool RequestIdToken;
    }

    public class GoogleSignInUser
    {
        public string UserId { get; set; }
        public string IdToken { get; set; }
    }

    public enum GoogleSignInStatusCode
    {
        Canceled = 16,
        Error = 13,
    }

    public class GoogleSignIn
    {
        public class SignInException : Exception
        {
            public SignInException(GoogleSignInStatusCode status, string message) : base(message)
            {
                Status = status;
            }

            public GoogleSignInStatusCode Status { get; }
        }

        public static GoogleSignInConfiguration Configuration { get; set; }

        public static GoogleSignIn DefaultInstance { get; } = new GoogleSignIn();

        static TaskCompletionSource<GoogleSignInUser> pending;

        /// <summary>Starts a sign-in; the task completes when Answer is called.</summary>
        public Task<GoogleSignInUser> SignIn()
        {
            pending = new TaskCompletionSource<GoogleSignInUser>();
            return pending.Task;
        }

        /// <summary>Test or host control: whether a sign-in waits for its answer.</summary>
        public static bool IsSignInPending
        {
            get { return pending != null && !pending.Task.IsCompleted; }
        }

        /// <summary>Test or host control: the account chooser answers the pending sign-in with the
        /// given user.</summary>
        public static void Answer(GoogleSignInUser user)
        {
            pending.SetResult(user);
        }

        /// <summary>Test or host control: the user closes the account chooser, which cancels the
        /// pending sign-in.</summary>
        public static void Cancel()
        {
            pending.SetCanceled();
        }
    }
}
