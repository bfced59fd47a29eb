// Stand-in for the vendored NativeShare plugin (the platform share sheet). This machine has no share
// sheet and no share targets: Share() reports NotShared to the callback, and no target exists.
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class NativeShare
{
    public enum ShareResult { Unknown = 0, Shared = 1, NotShared = 2 }

    public delegate void ShareResultCallback(ShareResult result, string shareTarget);

    string subject = "";
    string text = "";
    string title = "";
    ShareResultCallback callback;
    readonly List<string> targets = new List<string>();
    readonly List<string> files = new List<string>();

    public NativeShare SetSubject(string subject)
    {
        this.subject = subject ?? "";
        return this;
    }

    public NativeShare SetText(string text)
    {
        this.text = text ?? "";
        return this;
    }

    public NativeShare SetTitle(string title)
    {
        this.title = title ?? "";
        return this;
    }

    public NativeShare SetCallback(ShareResultCallback callback)
    {
        this.callback = callback;
        return this;
    }

    public NativeShare AddTarget(string androidPackageName, string androidClassName = null)
    {
        if (!string.IsNullOrEmpty(androidPackageName))
            targets.Add(androidPackageName + "/" + androidClassName);
        return this;
    }

    /// <summary>
    /// mime is ignored here; the plugin passes it to Android as the file's type.
    /// </summary>
    public NativeShare AddFile(string filePath, string mime = null)
    {
        if (File.Exists(filePath))
            files.Add(filePath);
        else
            Debug.LogError("Share Error: file does not exist at path or permission denied: " + filePath);
        return this;
    }

    /// <summary>Saves the texture as a PNG in the temporary folder and adds that file.</summary>
    public NativeShare AddFile(Texture2D texture, string createdFileName = "Image.png")
    {
        string path = Path.Combine(Path.GetTempPath(), createdFileName);
        File.WriteAllBytes(path, texture.EncodeToPNG());
        return AddFile(path, "image/png");
    }

    public void Share()
    {
        Debug.Log("NativeShare: no share sheet here, not shared: " + title + " / " + subject + " / " + text + " [" + string.Join(", ", files) + "] to [" + string.Join(", ", targets) + "]");
        if (callback != null)
            callback(ShareResult.NotShared, null);
    }

    /// <summary>
    /// Always false here, where the plugin asks Android whether that package is installed.
    /// </summary>
    public static bool TargetExists(string androidPackageName, string androidClassName = null)
    {
        return false;
    }

    public static bool FindTarget(out string androidPackageName, out string androidClassName, string packageNameRegex, string classNameRegex = null)
    {
        androidPackageName = null;
        androidClassName = null;
        return false;
    }
}
