/*
 * Gives Lua a front for push messaging. Init starts FcmManager and fetches the current token, and
 * Destroy detaches FcmManager's handlers. Topic subscriptions pass their Lua callbacks straight
 * through to FcmManager. Token holds the latest registration token, set here by the first fetch
 * and by FcmManager whenever a new token arrives.
 */
using System.Threading.Tasks;
using Firebase.Extensions;
using Firebase.Messaging;
using UnityEngine;
using UnityEngine.UI.Extensions;
using UnityEngine.UI;
using LuaInterface;
using Random = System.Random;

public static class PushMessageManager
{
    public static string Token = "";

    private static void ChannelInit()
    {
        Debug.Log("ChannelInit");

        FcmManager.InitializeFirebase();
        GetTokenAsync();
    } 

    private static void ChannelDestroy()
    {
        FcmManager.Destroy();
    }

    /// <summary>
    /// Init returns before the token arrives. The await resumes with the result, and a faulted task
    /// throws at the await instead of reaching the IsCompleted check.
    /// </summary>
    private static async void GetTokenAsync()
    {
        Debug.Log("GetTokenAsync");
        Task<string> task = FirebaseMessaging.GetTokenAsync();
        await task;
        if (task.IsCompleted)
        {
            // Token is set before the log line, so it is already updated when the token is
            // printed.
            OnTokenReceived(task.Result);
            Debug.Log("GET TOKEN ASYNC " + task.Result);
        }
    }

    /// <summary>
    /// A token refreshed later reaches Token through FcmManager.OnTokenReceived.
    /// </summary>
    private static void OnTokenReceived(string token)
    {
        Token = token;
        Debug.Log("Received Registration Token: " + token);
    }

    public static void Init()
    {
        ChannelInit();
    }

    public static void Destroy()
    {
        ChannelDestroy();
    }

    private static void ChannelSubscribe(string topic, LuaFunction func)
    {
        FcmManager.SubscribeAsync(topic, func);
    }

    public static void Subscribe(string topic, LuaFunction callback)
    {
        ChannelSubscribe(topic, callback);
    }

    private static void ChannelUnsubscribe(string topic, LuaFunction func)
    {
        FcmManager.UnsubscribeAsync(topic, func);
    }

    public static void Unsubscribe(string topic, LuaFunction callback)
    {
        ChannelUnsubscribe(topic, callback);
    }
}
