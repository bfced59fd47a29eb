// Stand-in for the iOS Taptic Engine plugin (TapticPlugin). This machine has no Taptic Engine:
// IsSupport answers false and the feedback calls are only logged.
using UnityEngine;

namespace TapticPlugin
{
    public enum ImpactFeedback
    {
        Light,
        Medium,
        Heavy,
    }

    public enum NotificationFeedback
    {
        Success,
        Warning,
        Error,
    }

    public static class TapticManager
    {
        public static void Notification(NotificationFeedback feedback)
        {
            Debug.Log("Taptic notification " + feedback);
        }

        public static void Impact(ImpactFeedback feedback)
        {
            Debug.Log("Taptic impact " + feedback);
        }

        public static void Selection()
        {
            Debug.Log("Taptic selection");
        }

        public static bool IsSupport()
        {
            return false;
        }
    }
}
