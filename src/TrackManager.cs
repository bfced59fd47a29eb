/*
 * Routes an analytics event to one of three back ends chosen by trackType: 1 goes to
 * PlatformUtilsSharp, 2 to Firebase Analytics with typed parameters, and 3 to FacebookManager,
 * which has a purchase shortcut. A null or empty event name, or any other trackType, does nothing.
 */
using System;
using System.Collections.Generic;
using Firebase.Analytics;
using System.Globalization;
using UnityEngine;

public static class TrackManager {

    public static void TrackEvent(string eventName, int trackType, Dictionary<string, string> param = null)
    {
        if (string.IsNullOrEmpty(eventName))
        {
            return;
        }

        if (trackType == 1)
        {
			// A null param is replaced by an empty dictionary, so the platform call always
			// receives a map.
			PlatformUtilsSharp.TrackEvent(eventName, (param == null)? new Dictionary<string, string>() : param);
        } 
        else if(trackType == 2)
        {
            if (param != null)
            {
                List<Parameter> parameters = new List<Parameter>();
                foreach (var item in param)
                {
                    if (item.Key == "value")
                    {
                        parameters.Add(new Parameter(item.Key, item.Value));
                    }
                    else
                    {
                        parameters.Add(new Parameter(item.Key, Convert.ToDouble(item.Value, new CultureInfo("en-US"))));
                    }
                }
                FirebaseAnalytics.LogEvent(eventName, parameters.ToArray());
            }
            else
            {
                FirebaseAnalytics.LogEvent(eventName);
            }
        }
        else if(trackType == 3)
        {
            if (param != null)
            {
                // A FbTrackPrice event with a non-empty Price is logged only as a purchase of that
                // amount. Without a price it falls through to an ordinary event.
                if (eventName == "FbTrackPrice")
                {
                    string price;
                    param.TryGetValue("Price", out price);
                    if (!string.IsNullOrEmpty(price))
                    {
                        FacebookManager.LogPurchase(Convert.ToSingle(price, new CultureInfo("en-US")));
                        return;
                    }
                }

                // Values are copied into a string-to-object dictionary to match the
                // FacebookManager call.
                Dictionary<string, object> dicParam = new Dictionary<string, object>();
                foreach (var item in param)
                {
                    dicParam[item.Key] = item.Value;
                }
                FacebookManager.TrackEvent(eventName, dicParam);
            }
            else
            {
                FacebookManager.TrackEvent(eventName, null);
            }
        }
    }

    
}
