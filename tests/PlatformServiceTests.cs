using System.Linq;
using Facebook.Unity;
using UnityEngine;
using Xunit;

public class PlatformServiceTests
{
    [Fact]
    public void FacebookLoginGivesStateUserTokenAndProfileName()
    {
        FacebookManager.Register();
        SignInManager.Login("Facebook");
        Assert.True(SignInManager.IsLogging("Facebook"));
        Assert.False(SignInManager.hasLogin("Facebook"));

        FB.AnswerLogin("fb-7", "fb-token-7", "Ann Lee");
        Assert.False(SignInManager.IsLogging("Facebook"));
        Assert.Equal(1, SignInManager.LoginResultState("Facebook"));
        SignInManager.GetUserIDAndToken("Facebook", out string userID, out string token);
        Assert.Equal(("fb-7", "fb-token-7"), (userID, token));
        SignInManager.GetProfile("Facebook", out string name, out _, out _);
        Assert.Equal("Ann Lee", name);
    }

    [Fact]
    public void NotificationCreatedTwiceIsSavedOnceAndCancelledOnNextInit()
    {
        LocalNotificationService.Inst.CreateNotification("daily-gift", 60, "Your gift is ready");
        LocalNotificationService.Inst.CreateNotification("daily-gift", 120, "Your gift is ready");
        Assert.Equal("daily-gift", PlayerPrefs.GetString("NotificationList"));

        LocalNotificationService.Inst.Init();
        Assert.Single(AndroidJavaObject.calls, "com.game.notification.NotificationHelper.cancelNotification(daily-gift)");
    }

    [Fact]
    public void DialogAnswersSubmitWithTrueAndCancelWithFalse()
    {
        new GameObject("Dialog").AddComponent<DialogManager>();
        bool? answer = null;
        DialogManager.Instance.ShowSelectDialog("Leave the battle?", "Battle", b => answer = b);
        DialogManager.Instance.OnSubmit();
        Assert.True(answer);

        DialogManager.Instance.ShowSubmitDialog("Saved", b => answer = b);
        DialogManager.Instance.OnCancel();
        Assert.False(answer);
    }
}
