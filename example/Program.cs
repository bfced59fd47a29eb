// The start: plays the engine's part and no more. It sets the paths and the platform, packs the
// sample data into <persistentDataPath>/<platformName>_0.dh2 when it is missing, adds a start
// component (LuaFramework.Main, or EditorMain, BattleEditorMain or MainBattleTest) to a GameObject
// and runs frames until a frame count or a quit, giving the window focus once it is up and answering
// Google and Facebook sign-ins as the device's user.
using System;
using System.IO;
using System.IO.Compression;
using System.Threading;
using UnityEngine;

public static class Program
{
    /// <summary>Usage: Example [start component] [frames] (default Main, 30).</summary>
    public static int Main(string[] args)
    {
        string start = args.Length > 0 && !char.IsDigit(args[0][0]) ? args[0] : "Main";
        int frames = args.Length > 0 && char.IsDigit(args[args.Length - 1][0]) ? int.Parse(args[args.Length - 1]) : 30;
        Setup(Path.Combine(AppContext.BaseDirectory, "persistent"));
        Start(start);
        for (int i = 0; i < frames && !Application.quitRequested; i++)
        {
            EngineLoop.Frame();
            if (i == 1)
            {
                // The player's window is up and takes focus, unpaused: after the second frame, by
                // which the start has run the Lua entry (Main's start-up waits one frame).
                EngineLoop.ApplicationFocus(true);
                EngineLoop.ApplicationPause(false);
            }
            AnswerSignIns();
            Thread.Sleep(16);
        }
        EngineLoop.Shutdown();
        return 0;
    }

    static readonly string account = Environment.UserName;
    static readonly string token = Guid.NewGuid().ToString("N");

    /// <summary>The device's user at the sign-in dialogs: a pending Google or Facebook sign-in is
    /// answered with one local account, this machine's user name with a token made per run (no
    /// Apple ID here).</summary>
    static void AnswerSignIns()
    {
        if (Google.GoogleSignIn.IsSignInPending)
            Google.GoogleSignIn.Answer(new Google.GoogleSignInUser { UserId = account, IdToken = token });
        if (Facebook.Unity.FB.IsLoginPending)
            Facebook.Unity.FB.AnswerLogin(account, token, account);
    }

    /// <summary>The desktop player of this machine: data beside the program (Lua scripts in its
    /// Lua folder), the writable folder given; the sample archive packed there when missing.</summary>
    public static void Setup(string persistentDataPath)
    {
        string root = AppContext.BaseDirectory;
        Application.platform = RuntimePlatform.LinuxPlayer;
        Application.dataPath = root;
        Application.streamingAssetsPath = Path.Combine(root, "StreamingAssets");
        Application.persistentDataPath = persistentDataPath;
        Directory.CreateDirectory(persistentDataPath);
        if (!File.Exists(ArchivePath()))
            PackSampleData(File.ReadAllBytes(Path.Combine(root, "loading.dll")));
    }

    public static string ArchivePath()
    {
        return Path.Combine(Application.persistentDataPath, LoadManagerUtils.platformName + "_0.dh2");
    }

    /// <summary>Adds the start component named (a class of namespace LuaFramework) to a new GameObject.</summary>
    public static Component Start(string name = "Main")
    {
        Debug.Log("host: adding LuaFramework." + name);
        return new GameObject(name).AddComponent(typeof(LuaFramework.Main).Assembly.GetType("LuaFramework." + name, true));
    }

    /// <summary>Writes the manifest bundle "data" and the bundle holding loading.dll.txt (bundles
    /// in the engine stand-in's format: zips of named assets) and packs them into the archive.</summary>
    public static void PackSampleData(byte[] hotfix)
    {
        string staging = Path.Combine(Application.persistentDataPath, "sample");
        string bundle = "internal/script/loading.dll.txt.unity3d";
        WriteBundle(Path.Combine(staging, "data"), "AssetBundleManifest", System.Text.Encoding.UTF8.GetBytes(bundle + ":\n"));
        WriteBundle(Path.Combine(staging, bundle), "loading.dll.txt", hotfix);

        string archive = ArchivePath();
        File.Delete(archive);
        var vfs = new VirtualFileSystem();
        vfs.Load(archive);
        foreach (string path in new[] { "data", bundle })
            vfs.Create(path, new FileInfo(Path.Combine(staging, path)).Length);
        vfs.Save(staging);
        Directory.Delete(staging, true);
        Debug.Log("host: packed the sample data into " + archive);
    }

    static void WriteBundle(string file, string asset, byte[] bytes)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.Delete(file);
        using (var zip = ZipFile.Open(file, ZipArchiveMode.Create))
        using (var stream = zip.CreateEntry(asset).Open())
            stream.Write(bytes, 0, bytes.Length);
    }
}
