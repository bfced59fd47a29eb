// Stand-in for the AppsFlyer attribution SDK (AppsFlyerSDK): events are logged and kept in
// AppsFlyer.sentEvents; nothing is sent.
using System.Collections.Generic;
using UnityEngine;

namespace AppsFlyerSDK
{
    public class AppsFlyer
    {
        static bool isDebug;

        public static string devKey { get; private set; }

        public static string appId { get; private set; }

        public static bool started { get; private set; }

        /// <summary>Every event sent, as (name, values), oldest first.</summary>
        public static readonly List<(string name, Dictionary<string, string> values)> sentEvents = new List<(string, Dictionary<string, string>)>();

        public static void initSDK(string devKey, string appID)
        {
            AppsFlyer.devKey = devKey;
            appId = appID;
        }

        public static void setIsDebug(bool shouldEnable)
        {
            isDebug = shouldEnable;
        }

        public static void startSDK()
        {
            started = true;
            // Debug mode here only writes this line and the event line to Unity's log, while the
            // real SDK's debug setting turns on its own detailed logging.
            if (isDebug)
                Debug.Log("AppsFlyer started for " + appId);
        }

        public static void sendEvent(string eventName, Dictionary<string, string> eventValues)
        {
            if (isDebug)
                Debug.Log("AppsFlyer event " + eventName);
            lock (sentEvents)
                sentEvents.Add((eventName, eventValues));
        }
    }
}
