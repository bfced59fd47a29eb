using UnityEngine;

/// <summary>
/// Haptic feedback on Android: a short vibration through the device's vibrator service.
/// </summary>
public class AndroidTapticManager
{
    /// <summary>
    /// Returns true when the vibration was started; false off Android or on a device without a
    /// vibrator.
    /// </summary>
    public static bool HapticFeedback()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return false;
        }
        using (var unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (var activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity"))
        using (var vibrator = activity.Call<AndroidJavaObject>("getSystemService", "vibrator"))
        {
            if (vibrator == null || !vibrator.Call<bool>("hasVibrator"))
            {
                return false;
            }
            vibrator.Call("vibrate", 20L);
            return true;
        }
    }
}
