using System.Linq;
using System.Threading;
using Facebook.Unity;
using Firebase.Analytics;
using Firebase.Messaging;
using LuaInterface;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class PlatformServiceTests
{
    [Fact]
    public void GoogleLoginGivesStateUserAndTokenUntilLogout()
    {
        GoogleSignInManager.Register();
        SignInManager.Login("GoogleSignIn");
        Assert.True(SignInManager.IsLogging("GoogleSignIn"));

        Google.GoogleSignIn.Answer(new Google.GoogleSignInUser { UserId = "g-42", IdToken = "g-token" });
        string userID = null, token = null;
        // Google's answer is not asserted right away: the loop polls GetUserIDAndToken for up to
        // 5000 ms until a user ID appears.
        Assert.True(SpinWait.SpinUntil(() => { SignInManager.GetUserIDAndToken("GoogleSignIn", out userID, out token); return userID != null; }, 5000));
        Assert.Equal(("g-42", "g-token"), (userID, token));
        // The test expects state 1 after an answered login and, below, state 2 after a cancelled
        // one.
        Assert.Equal(1, SignInManager.LoginResultState("GoogleSignIn"));
        Assert.False(SignInManager.IsLogging("GoogleSignIn"));

        SignInManager.Logout("GoogleSignIn");
        Assert.False(SignInManager.hasLogin("GoogleSignIn"));

        // A sign-in that the user cancels ends the login as cancelled.
        SignInManager.Login("GoogleSignIn");
        Google.GoogleSignIn.Cancel();
        Assert.True(SpinWait.SpinUntil(() => !SignInManager.IsLogging("GoogleSignIn"), 5000));
        Assert.Equal(2, SignInManager.LoginResultState("GoogleSignIn"));
        Assert.False(SignInManager.hasLogin("GoogleSignIn"));
    }

    [Fact]
    public void FacebookLoginGivesStateUserTokenAndProfileName()
    {
        FacebookManager.Register();
        SignInManager.Login("Facebook");
        Assert.True(SignInManager.IsLogging("Facebook"));
        Assert.False(SignInManager.hasLogin("Facebook"));

        // Unlike the Google path, the Facebook answer is checked with no waiting: login state, IDs
        // and profile are expected to be set by the time AnswerLogin returns.
        FB.AnswerLogin("fb-7", "fb-token-7", "Ann Lee");
        Assert.False(SignInManager.IsLogging("Facebook"));
        Assert.Equal(1, SignInManager.LoginResultState("Facebook"));
        SignInManager.GetUserIDAndToken("Facebook", out string userID, out string token);
        Assert.Equal(("fb-7", "fb-token-7"), (userID, token));
        // Only the name is checked; the other two profile outputs are discarded.
        SignInManager.GetProfile("Facebook", out string name, out _, out _);
        Assert.Equal("Ann Lee", name);
    }

    [Fact]
    public void TheLoginIntPrefIsKeptForLuaToReadOnTheNextRun()
    {
        // persistentDataPath is global, so the old value is saved here and put back in the finally
        // block, together with a logout, for later tests.
        string saved = Application.persistentDataPath, data = System.IO.Directory.CreateTempSubdirectory("prefs").FullName;
        Application.persistentDataPath = data;
        try
        {
            FacebookManager.Register();
            SignInManager.Login("Facebook");
            FB.AnswerLogin("fb-8", "fb-token-8", "Bo");
            using LuaState L = TestLua.Open();
            const string read = "return UnityEngine.PlayerPrefs.GetInt('FB_LOGIN', -1)";
            // A run on other data finds no value; the next run on this data reads it from the file.
            Application.persistentDataPath = System.IO.Directory.CreateTempSubdirectory("prefs").FullName;
            // The Lua state was opened before the path switch, yet each GetInt follows the current
            // persistentDataPath: -1 (the given default) on the empty folder, 1 on the folder
            // where the login stored it.
            Assert.Equal(-1, L.DoString<int>(read));
            Application.persistentDataPath = data;
            Assert.Equal(1, L.DoString<int>(read));
            // Once the key holds a string, GetInt with no default is expected to give 0.
            Assert.Equal(0, L.DoString<int>("UnityEngine.PlayerPrefs.SetString('FB_LOGIN', 'yes') return UnityEngine.PlayerPrefs.GetInt('FB_LOGIN')"));
        }
        finally
        {
            SignInManager.Logout("Facebook");
            Application.persistentDataPath = saved;
        }
    }

    [Fact]
    public void PurchaseFailsUnpaidAndAPaidOneReachesLuaWithItsReceipt()
    {
        using var L = TestLua.Open();
        // The three Lua callbacks append to log in call order; with no paid purchase set up, the
        // first BuyItem fails with PaymentDeclined.
        L.DoString(@"
            log = {}
            IAPHelper.Init(function() log[#log + 1] = 'init' end,
                function(receipt) log[#log + 1] = receipt end,
                function(err) log[#log + 1] = 'failed ' .. err end)
            IAPHelper.InitPriceItems('[""gems.100"", ""gems.500""]')
            IAPHelper.BuyItem('gems.100', 'order-1')");
        Assert.Equal("init|failed gems.100 PaymentDeclined", L.DoString<string>("return table.concat(log, '|')"));

        UnityPurchasing.PayNextPurchase();
        L.DoString("IAPHelper.BuyItem('gems.100', 'order-2')");
        // After PayNextPurchase, log holds init, the failure, then the receipt, so log[3] is a
        // JSON receipt whose Payload is the order ID passed to BuyItem.
        var receipt = System.Text.Json.JsonDocument.Parse(L.DoString<string>("return log[3]")).RootElement;
        Assert.Equal("order-2", receipt.GetProperty("Payload").GetString());
        Assert.Equal(32, receipt.GetProperty("TransactionID").GetString().Length);
        L.DoString("IAPHelper.ConfirmPurchase('gems.100')");
    }

    [Fact]
    public void PushInitGivesTokenAndSubscribeReportsToLua()
    {
        using var L = TestLua.Open();
        PushMessageManager.Init();
        Assert.Equal(FirebaseMessaging.GetTokenAsync().Result, L.DoString<string>("return PushMessageManager.Token"));

        // The Subscribe callbacks set globals a and b; a topic with a space and '!' is expected to
        // report false.
        L.DoString(@"
            PushMessageManager.Subscribe('news', function(ok) a = ok end)
            PushMessageManager.Subscribe('bad topic!', function(ok) b = ok end)");
        Assert.Equal("true false", L.DoString<string>("return tostring(a) .. ' ' .. tostring(b)"));
        Assert.Contains("news", FirebaseMessaging.topics);

        FirebaseMessaging.RaiseTokenReceived("refreshed-token");
        Assert.Equal("refreshed-token", PushMessageManager.Token);
        PushMessageManager.Destroy();
    }

    [Fact]
    public void TrackEventFromLuaReachesTheSdkOfItsType()
    {
        using var L = TestLua.Open();
        // The second argument picks the SDK: 1 AppsFlyer, 2 Firebase, 3 Facebook. The Lua also
        // checks both dictionary access forms, the this indexer and get_Item/set_Item, and the
        // returned string reads Count, amount and value of spend.
        Assert.Equal("2 2.5 gold", L.DoString<string>(@"
            local D = System.Collections.Generic.Dictionary_string_string
            local level, spend, price, step = D.New(), D.New(), D.New(), D.New()
            level:Add('level', '3')
            TrackManager.TrackEvent('level_up', 1, level)
            spend:Add('value', 'gold')
            spend.this['amount'] = '2.5'
            TrackManager.TrackEvent('spend', 2, spend)
            price:set_Item('Price', '4.99')
            TrackManager.TrackEvent('FbTrackPrice', 3, price)
            step:Add('step', '2')
            TrackManager.TrackEvent('tutorial', 3, step)
            PlatformUtilsSharp.TrackEvent('direct', level)
            return spend.Count .. ' ' .. spend.this['amount'] .. ' ' .. spend:get_Item('value')"));
        var flyer = AppsFlyerSDK.AppsFlyer.sentEvents.Last(e => e.name == "level_up");
        Assert.Equal("3", flyer.values["level"]);
        // Assert.Same expects the very dictionary sent with level_up to be passed again by
        // PlatformUtilsSharp.TrackEvent.
        Assert.Same(flyer.values, AppsFlyerSDK.AppsFlyer.sentEvents.Last(e => e.name == "direct").values);

        var firebase = FirebaseAnalytics.loggedEvents.Last(e => e.name == "spend").parameters;
        // In Firebase parameters "gold" stays a string while "2.5" arrives as the double 2.5, in
        // insertion order.
        Assert.Equal(new object[] { "gold", 2.5 }, firebase.Select(p => p.Value));

        var purchase = FB.appEvents.Last(e => e.name == "fb_mobile_purchase");
        // The FbTrackPrice event is expected to reach Facebook as fb_mobile_purchase, with the
        // Price string 4.99 as valueToSum and USD as currency.
        Assert.Equal((4.99f, "USD"), (purchase.valueToSum, purchase.parameters["fb_currency"]));
        Assert.Equal("2", FB.appEvents.Last(e => e.name == "tutorial").parameters["step"]);
    }

    [Fact]
    public void NotificationCreatedTwiceIsSavedOnceAndCancelledOnNextInit()
    {
        LocalNotificationService.Inst.CreateNotification("daily-gift", 60, "Your gift is ready");
        LocalNotificationService.Inst.CreateNotification("daily-gift", 120, "Your gift is ready");
        // The same ID created twice is kept once in the NotificationList pref.
        Assert.Equal("daily-gift", PlayerPrefs.GetString("NotificationList"));

        LocalNotificationService.Inst.Init();
        // The next Init is expected to cancel the saved notification through exactly one call to
        // the Java helper.
        Assert.Single(AndroidJavaObject.calls, "com.game.notification.NotificationHelper.cancelNotification(daily-gift)");
    }

    [Fact]
    public void DialogAnswersSubmitWithTrueAndCancelWithFalse()
    {
        // Adding the component is what sets DialogManager.Instance, which the calls below use.
        new GameObject("Dialog").AddComponent<DialogManager>();
        bool? answer = null;
        DialogManager.Instance.ShowSelectDialog("Leave the battle?", "Battle", ok => answer = ok);
        DialogManager.Instance.OnSubmit();
        Assert.True(answer);

        DialogManager.Instance.ShowSubmitDialog("Saved", ok => answer = ok);
        DialogManager.Instance.OnCancel();
        Assert.False(answer);
    }
}
