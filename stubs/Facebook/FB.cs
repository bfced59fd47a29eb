// Stand-in for the Facebook SDK for Unity (Facebook.Unity). No Facebook app or network here: init
// succeeds at once; a login stays pending (FB.IsLoginPending) until a test or the host calls
// FB.AnswerLogin with the user; the Graph API answers "me" reads from the logged-in user and reports
// every other request, share and upload as failed; app events are logged and kept in FB.appEvents.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using UnityEngine;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public delegate void HideUnityDelegate(bool isUnityShown);

    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public enum HttpMethod
    {
        GET,
        POST,
        DELETE,
    }

    public enum ShareDialogMode
    {
        AUTOMATIC,
        NATIVE,
        WEB,
        FEED,
    }

    public interface IResult
    {
        string Error { get; }
        string RawResult { get; }
    }

    public interface ILoginResult : IResult
    {
        bool Cancelled { get; }
        AuthenticationToken AuthenticationToken { get; }
        AccessToken AccessToken { get; }
    }

    public interface IGraphResult : IResult
    {
    }

    public interface IShareResult : IResult
    {
    }

    public interface IMediaUploadResult : IResult
    {
    }

    class Result : ILoginResult, IGraphResult, IShareResult, IMediaUploadResult
    {
        public string Error { get; set; }
        public string RawResult { get; set; }
        public bool Cancelled { get; set; }
        public AuthenticationToken AuthenticationToken { get; set; }
        public AccessToken AccessToken { get; set; }
    }

    public class AccessToken
    {
        public AccessToken(string tokenString, string userId)
        {
            TokenString = tokenString;
            UserId = userId;
        }

        public static AccessToken CurrentAccessToken { get; internal set; }

        public string TokenString { get; }
        public string UserId { get; }
    }

    public class AuthenticationToken
    {
        public string TokenString { get; set; }
    }

    public sealed class FB
    {
        static FacebookDelegate<ILoginResult> pendingLogin;
        static string userName;

        /// <summary>Every app event logged, as (event name, value to sum, parameters).</summary>
        public static readonly List<(string name, float? valueToSum, Dictionary<string, object> parameters)> appEvents = new List<(string, float?, Dictionary<string, object>)>();

        public static bool IsInitialized { get; private set; }

        public static bool IsLoggedIn
        {
            get { return AccessToken.CurrentAccessToken != null; }
        }

        /// <summary>
        /// Needs no app ID and finishes at once, calling onInitComplete before it returns.
        /// onHideUnity and authResponse are ignored, whereas the SDK calls onHideUnity when its
        /// dialogs hide or show the game.
        /// </summary>
        public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null, string authResponse = null)
        {
            IsInitialized = true;
            onInitComplete?.Invoke();
        }

        public static void ActivateApp()
        {
            LogAppEvent("fb_mobile_activate_app");
        }

        /// <summary>
        /// Opens no dialog and ignores the permissions; the callback waits for AnswerLogin. A
        /// second call before that answer replaces the first callback, which is then never called.
        /// </summary>
        public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null)
        {
            pendingLogin = callback;
        }

        /// <summary>Test or host control: whether a login waits for its answer.</summary>
        public static bool IsLoginPending
        {
            get { return pendingLogin != null; }
        }

        /// <summary>Test or host control: the login dialog answers the pending login as the given
        /// user.</summary>
        public static void AnswerLogin(string userId, string tokenString, string name)
        {
            AccessToken.CurrentAccessToken = new AccessToken(tokenString, userId);
            userName = name;
            var callback = pendingLogin;
            pendingLogin = null;
            callback?.Invoke(new Result { RawResult = JsonSerializer.Serialize(new Dictionary<string, string> { { "user_id", userId } }), AccessToken = AccessToken.CurrentAccessToken });
        }

        public static void LogOut()
        {
            AccessToken.CurrentAccessToken = null;
            userName = null;
        }

        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback = null, WWWForm formData = null)
        {
            var result = new Result();
            if (method == HttpMethod.GET && IsLoggedIn && query.StartsWith("me?fields="))
            {
                var user = new Dictionary<string, string> { { "id", AccessToken.CurrentAccessToken.UserId }, { "name", userName } };
                // Only id and name are known here, so other requested fields are dropped and id is
                // always added: "me?fields=name,email" yields an object with just name and id.
                var fields = query.Substring("me?fields=".Length).Split(',').Append("id").Where(user.ContainsKey).Distinct();
                result.RawResult = JsonSerializer.Serialize(fields.ToDictionary(f => f, f => user[f]));
            }
            else
            {
                result.Error = IsLoggedIn ? "no network" : "not logged in";
            }
            callback?.Invoke(result);
        }

        public static void ShareLink(Uri contentURL = null, string contentTitle = "", string contentDescription = "", Uri photoURL = null, FacebookDelegate<IShareResult> callback = null)
        {
            callback?.Invoke(new Result { Error = "no Facebook app" });
        }

        public static void FeedShare(string toId = "", Uri link = null, string linkName = "", string linkCaption = "", string linkDescription = "", Uri picture = null, string mediaSource = "", FacebookDelegate<IShareResult> callback = null)
        {
            callback?.Invoke(new Result { Error = "no Facebook app" });
        }

        public static void LogAppEvent(string logEvent, float? valueToSum = null, Dictionary<string, object> parameters = null)
        {
            Debug.Log("Facebook app event " + logEvent + " " + valueToSum);
            lock (appEvents)
                appEvents.Add((logEvent, valueToSum, parameters));
        }

        public static void LogPurchase(float logPurchase, string currency = null, Dictionary<string, object> parameters = null)
        {
            var p = parameters == null ? new Dictionary<string, object>() : new Dictionary<string, object>(parameters);
            p["fb_currency"] = currency;
            LogAppEvent("fb_mobile_purchase", logPurchase, p);
        }

        public sealed class Mobile
        {
            public static ShareDialogMode ShareDialogMode { get; set; }

            /// <summary>
            /// Always null here, as if no authentication token existed; the SDK returns the current
            /// one when a login produced it.
            /// </summary>
            public static AuthenticationToken CurrentAuthenticationToken()
            {
                return null;
            }
        }
    }

    public static class FBGamingServices
    {
        public static void UploadImageToMediaLibrary(string caption, Uri imageUri, bool shouldLaunchMediaDialog, FacebookDelegate<IMediaUploadResult> callback)
        {
            callback?.Invoke(new Result { Error = "no Facebook app" });
        }
    }
}
