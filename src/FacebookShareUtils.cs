/// <summary>
/// C# side of the Java share helper com.game.framework.FacebookShareUtils: the result codes its
/// FacebookAndroidCallBack.callBack(int, String) reports.
/// </summary>
public static class FacebookShareUtils
{
    public enum ShareResult
    {
        SUCCESS = 0,
        CANCEL = 1,
        ERROR = 2,
    }
}
