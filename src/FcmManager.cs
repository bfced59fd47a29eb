/*
 * Connects Firebase Cloud Messaging to the game. InitializeFirebase attaches two static handlers
 * and asks for notification permission, and Destroy removes the same handlers. Incoming messages
 * are only logged, while a new registration token is copied into both this class and
 * PushMessageManager. Topic subscribe and unsubscribe results come back on Unity's main thread
 * through ContinueWithOnMainThread. LogTaskCompletion reports each result, and an optional Lua
 * callback receives whether the task completed.
 */
using System.Threading.Tasks;
using Firebase.Extensions;
using Firebase.Messaging;
using UnityEngine;
using LuaInterface;

public static class FcmManager
{

    private static bool isFirebaseInitialized = false;

    /// <summary>
    /// Latest registration token; stays empty until TokenReceived fires.
    /// </summary>
    public static string Token = "";

    public static void InitializeFirebase()
    {
        // Calling InitializeFirebase twice attaches each handler twice, so each event would then
        // run its handler twice.
        FirebaseMessaging.MessageReceived += OnMessageReceived;
        FirebaseMessaging.TokenReceived += OnTokenReceived;
        Debug.Log("Firebase Messaging Initialized");

        // The permission outcome is only written to the log.
        FirebaseMessaging.RequestPermissionAsync().ContinueWithOnMainThread(task => {
            LogTaskCompletion(task, "RequestPermissionAsync");
        });

        isFirebaseInitialized = true;
    }

    /// <summary>
    /// Returns true only for a task that finished without being canceled or faulted. For a faulted
    /// task, each flattened inner exception is logged, prefixed with its Firebase error name when
    /// it is a FirebaseException.
    /// </summary>
    private static bool LogTaskCompletion(Task task, string operation)
    {
        bool complete = false;
        if (task.IsCanceled)
        {
            Debug.Log(operation + " canceled.");
        }
        else if (task.IsFaulted)
        {
            Debug.Log(operation + " encounted an error.");
            foreach (System.Exception exception in task.Exception.Flatten().InnerExceptions)
            {
                string errorCode = "";
                Firebase.FirebaseException firebaseEx = exception as Firebase.FirebaseException;

                if (firebaseEx != null)
                {
                    // The numeric ErrorCode is cast to the messaging Error enum so the log shows
                    // its name.
                    errorCode = string.Format("Error.{0}: ",
                                          ((Error)firebaseEx.ErrorCode).ToString());
                }

                Debug.Log(errorCode + exception.ToString());
            }
        }
        else if (task.IsCompleted)
        {
            Debug.Log(operation + " completed");
            complete = true;
        }
        return complete;
    }

    public static void OnMessageReceived(object sender, MessageReceivedEventArgs e)
    {
        Debug.Log("Received a new message");
        // Notification is null for data-only messages, so its fields are logged only when that
        // payload is present.
        var notification = e.Message.Notification;
        if (notification != null)
        {
            Debug.Log("title: " + notification.Title);
            Debug.Log("BodyLocalizationKey" + notification.BodyLocalizationKey);
            Debug.Log("TitleLocalizationKey" + notification.TitleLocalizationKey);
            Debug.Log("body: " + notification.Body);
        }
        if (e.Message.From.Length > 0)
            Debug.Log("from: " + e.Message.From);
        if (e.Message.Link != null)
        {
            Debug.Log("link: " + e.Message.Link.ToString());
        }
        if (e.Message.Data.Count > 0)
        {
            Debug.Log("data:");
            foreach (System.Collections.Generic.KeyValuePair<string, string> iter in
                     e.Message.Data)
            {
                Debug.Log("  " + iter.Key + ": " + iter.Value);
            }
        }
    }

    public static void OnTokenReceived(object sender, TokenReceivedEventArgs token)
    {
        // Both copies get the same value, so PushMessageManager.Token stays current after a token
        // refresh.
        Token = token.Token;
        PushMessageManager.Token = token.Token;
        Debug.Log("Received Registration Token: " + token.Token);
    }

    /// <summary>
    /// Undoes InitializeFirebase; removing a handler that was never added has no effect.
    /// </summary>
    public static void Destroy()
    {
        FirebaseMessaging.MessageReceived -= OnMessageReceived;
        FirebaseMessaging.TokenReceived -= OnTokenReceived;
    }

    public static void SubscribeAsync(string topic, LuaFunction callBack)
    {
        // The Lua callback is optional and receives LogTaskCompletion's result, true only for a
        // completed subscription.
        FirebaseMessaging.SubscribeAsync(topic).ContinueWithOnMainThread(task => {
            var completed = LogTaskCompletion(task, "SubscribeAsync");
            if (callBack != null)
            {
                callBack.Call<bool>(completed);
            }
        });
    }

    public static void UnsubscribeAsync(string topic, LuaFunction callBack)
    {
        FirebaseMessaging.UnsubscribeAsync(topic).ContinueWithOnMainThread(task => {
            var completed = LogTaskCompletion(task, "UnsubscribeAsync");
            if (callBack != null)
            {
                callBack.Call<bool>(completed);
            }
        });
    }
}
