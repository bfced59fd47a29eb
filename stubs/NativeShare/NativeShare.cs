// Stand-in for the vendored NativeShare plugin (the platform share sheet): the class and its result
// callback, which the delegate glue names.
public class NativeShare
{
    public enum ShareResult { Unknown = 0, Shared = 1, NotShared = 2 }

    public delegate void ShareResultCallback(ShareResult result, string shareTarget);
}
