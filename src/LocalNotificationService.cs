/*
 * Schedules and cancels local notifications through a static Android Java helper class, and keeps
 * each scheduled id in one PlayerPrefs string joined by '='. A single lazily created instance is
 * reached through Inst. Init reads the stored ids back and cancels each one, so notifications
 * recorded in earlier runs are withdrawn when it is called.
 */
using System;
using UnityEngine;

public class LocalNotificationService
{
    private static LocalNotificationService _inst;

    /// <summary>
    /// Creates the instance on first read and returns that same one afterwards.
    /// </summary>
    public static LocalNotificationService Inst
    {
        get
        {
            if (_inst == null)
            {
                _inst = new LocalNotificationService();
            }
            return _inst;
        }
    }

    public void Init()
    {
        string notlist = PlayerPrefs.GetString("NotificationList");
        string[] notid = new string[0];
        if (!String.IsNullOrEmpty(notlist))
        {
            // Doubled separators give empty pieces, e.g. "a==b" splits to {"a","","b"}; the loop
            // skips those.
            notid = notlist.Split('=');
        }
        for (int i = 0; i < notid.Length; i++)
        {
            if (!String.IsNullOrEmpty(notid[i]))
            {
                CancelNotification(notid[i]);
            }
        }
    }

    public void CreateNotification(string notId, int seconds, string content)
    {
        try
        {
            AndroidJavaClass notHelper = new AndroidJavaClass("com.game.notification.NotificationHelper");
            if (notHelper != null)
            {
                // If this call throws, the catch skips the list update, so the id is not recorded.
                notHelper.CallStatic("createNotification", notId, seconds, content);
            }
            string notlist = PlayerPrefs.GetString("NotificationList");
            string[] notid = new string[0];
            if (!String.IsNullOrEmpty(notlist))
            {
                notid = notlist.Split('=');
            }

            // Exact string match, so an id is stored only once even when scheduled again.
            bool isExist = false;
            for (int i = 0; i < notid.Length; i++)
            {
                if (notid[i] == notId)
                {
                    isExist = true;
                    break;
                }
            }
            if (!isExist)
            {
                // Example: an empty list with id "7" becomes "7", then id "9" makes it "7=9".
                if (notid.Length > 0)
                {
                    notlist = notlist + "=" + notId;
                }
                else
                {
                    notlist = notId;
                }
            }
            // The list is written back even when the id was already present.
            PlayerPrefs.SetString("NotificationList", notlist);
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message);
        }

    }

    /// <summary>
    /// Only asks the helper to cancel and leaves the stored id list unchanged.
    /// </summary>
    public void CancelNotification(string notId)
    {
        try
        {
            AndroidJavaClass notHelper = new AndroidJavaClass("com.game.notification.NotificationHelper");
            if (notHelper != null)
            {
                notHelper.CallStatic("cancelNotification", notId);
            }
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message);
        }

    }

    void IOSRegisterNotificationServices()
    {
    }

    static void IOSNotificationMessage(string message, int sec, bool isRepeatDay)
    {
    }

    static void IOSNotificationMessage(string message, DateTime newDate, bool isRepeatDay)
    {
    }

    void IOSCleanNotification()
    {
    }

    void IOSWaitOneFrameClear(){
    }
}
