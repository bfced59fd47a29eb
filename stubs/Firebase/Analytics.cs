// Stand-in for Firebase Analytics (Firebase.Analytics): events are logged and kept in
// FirebaseAnalytics.loggedEvents; nothing is sent.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Firebase.Analytics
{
    public class Parameter
    {
        public Parameter(string parameterName, string parameterValue)
        {
            Name = parameterName;
            Value = parameterValue;
        }

        public Parameter(string parameterName, double parameterValue)
        {
            Name = parameterName;
            Value = parameterValue;
        }

        public string Name { get; }
        public object Value { get; }
    }

    public static class FirebaseAnalytics
    {
        /// <summary>Every event logged, as (name, parameters), oldest first.</summary>
        public static readonly List<(string name, Parameter[] parameters)> loggedEvents = new List<(string, Parameter[])>();

        public static void LogEvent(string name)
        {
            LogEvent(name, new Parameter[0]);
        }

        /// <summary>
        /// Names and parameter counts are taken as given, while Firebase Analytics drops events
        /// that break its limits on names and parameters.
        /// </summary>
        public static void LogEvent(string name, params Parameter[] parameters)
        {
            Debug.Log("Firebase event " + name + " " + string.Join(", ", parameters.Select(p => p.Name + "=" + p.Value)));
            lock (loggedEvents)
                loggedEvents.Add((name, parameters));
        }
    }
}
