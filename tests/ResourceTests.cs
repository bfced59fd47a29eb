/*
 * Exercises the packed-archive layer end to end. Folders are packed into .dh2 archives and read
 * back through VFSLoadManager. Archives are edited slot by slot, patched from zip data on a worker
 * job, and split into chunks inside an Android app file. They also serve as the source for asset
 * bundles and assets. Bundle and Pack build the fixtures. BundleData chains them into an archive
 * with a dependency manifest and hands the manager to the static BundleManager. The Lua tests
 * drive the same calls through the script bindings.
 */
using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Text;
using UnityEngine;
using Xunit;

public class ResourceTests
{
    /// <summary>
    /// xUnit constructs the class once per test, so each test gets its own temporary root and
    /// archives never collide between tests.
    /// </summary>
    readonly string root = Directory.CreateTempSubdirectory("res").FullName;

    static void Write(string file, byte[] bytes)
    {
        // Missing parent folders are created first, so fixtures can be written to nested paths in
        // one call.
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllBytes(file, bytes);
    }

    /// <summary>A bundle in the stand-in's format: a zip of named text assets.</summary>
    internal static void Bundle(string file, params string[] namesAndTexts)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        // namesAndTexts alternates entry name and entry text; each pair becomes one zip entry
        // written as text.
        using (var zip = ZipFile.Open(file, ZipArchiveMode.Create))
            for (int i = 0; i < namesAndTexts.Length; i += 2)
                using (var writer = new StreamWriter(zip.CreateEntry(namesAndTexts[i]).Open()))
                    writer.Write(namesAndTexts[i + 1]);
    }

    /// <summary>
    /// Builds or extends the archive from every file under folder. Load reads the archive's index,
    /// and the tests also call it on an archive that does not exist yet. Create reserves one slot
    /// per relative path, sized by the file length. Save then copies the bytes from folder into
    /// those slots.
    /// </summary>
    internal static void Pack(string folder, string archive)
    {
        var vfs = new VirtualFileSystem();
        vfs.Load(archive);
        string[] files = Directory.GetFiles(folder, "*", SearchOption.AllDirectories);
        // Ordinal sorting fixes the slot order, so the offsets the tests assert (a, then b, then
        // c) do not depend on the file system's listing order.
        Array.Sort(files, StringComparer.Ordinal);
        foreach (var file in files)
            vfs.Create(Path.GetRelativePath(folder, file), new FileInfo(file).Length);
        // Save reads each entry's contents from folder by its relative path, so the slot sizes
        // passed to Create are the file lengths read above.
        vfs.Save(folder);
    }

    [Fact]
    public void PackedFolderReadsBackThroughTheLoadManager()
    {
        // The leading U+FEFF becomes a UTF-8 byte order mark on disk; LoadText later returns the
        // text without it.
        Write(root + "/src/Lua/Main.lua", Encoding.UTF8.GetBytes("\uFEFFprint('hi')"));
        Write(root + "/src/config.bin", new byte[] { 1, 2, 3, 4, 5 });
        Pack(root + "/src", root + "/a.dh2");

        var mgr = new VFSLoadManager();
        mgr.AppendFileSystem(root + "/a.dh2");
        // Lookups ignore case and accept backslashes and a leading ./, so this finds the file
        // stored as Lua/Main.lua.
        Assert.True(mgr.FileExists("./lua\\main.lua"));
        Assert.Equal(5, mgr.GetFileSize("config.bin"));
        Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, mgr.LoadData("Config.bin"));
        Assert.Equal("print('hi')", mgr.LoadText("Lua/Main.lua", LoadSource.Auto));
        // GetFileInfo gives the archive path and the entry's byte offset. Reading five bytes there
        // directly yields exactly what LoadData returns, so entries sit raw inside the archive.
        RealFileInfo info = mgr.GetFileInfo("config.bin");
        var raw = new byte[5];
        using (var archive = File.OpenRead(info.absolutePath))
        {
            archive.Position = info.offset;
            archive.ReadExactly(raw);
        }
        Assert.Equal(mgr.LoadData("config.bin"), raw);

        // A missing name never throws: it reports false, null data, empty text, size 0 and null
        // info.
        Assert.False(mgr.FileExists("missing.txt"));
        Assert.Null(mgr.LoadData("missing.txt"));
        Assert.Equal("", mgr.LoadText("missing.txt", LoadSource.Auto));
        Assert.Equal(0, mgr.GetFileSize("missing.txt"));
        Assert.Null(mgr.GetFileInfo("missing.txt"));
    }

    [Fact]
    public void FreedSlotsAreReusedAndDefragmentationCompacts()
    {
        // Each of a, b and c is 100 bytes (its letter plus 99 dots). Packed in ordinal order from
        // offset 8, they sit at 8, 108 and 208.
        foreach (var name in new[] { "a", "b", "c" })
            Write(root + "/src/" + name, Encoding.ASCII.GetBytes(name + new string('.', 99)));
        Pack(root + "/src", root + "/a.dh2");
        var vfs = new VirtualFileSystem();
        vfs.Load(root + "/a.dh2");
        long bOffset = vfs.Get("b").offset;

        // Deleting b frees the 100-byte slot at 108, and d's 7 bytes take its start, leaving 93
        // free. Growing a to 115 bytes moves it out of its 100-byte slot at 8.
        vfs.Delete("b");
        Write(root + "/src/d", Encoding.ASCII.GetBytes("d-small"));
        vfs.Create("d", 7);
        Write(root + "/src/a", Encoding.ASCII.GetBytes("a is now longer" + new string('!', 100)));
        vfs.Replace("a", 115);
        // Save copies contents from src, which was rewritten above to match the new sizes of d and
        // a.
        vfs.Save(root + "/src");
        Assert.Equal(bOffset, vfs.Get("d").offset);
        Assert.Null(vfs.Get("b"));

        vfs.Load(root + "/a.dh2");
        // After reloading, the free space is the 93 bytes left behind d plus a's old 100-byte
        // slot: 193.
        Assert.Equal(93 + 100, vfs.GetAllUnoccupiedEntries());
        var mgr = new VFSLoadManager();
        mgr.AppendFileSystem(root + "/a.dh2");
        Assert.Equal("d-small", mgr.LoadText("d", LoadSource.Data));
        Assert.StartsWith("a is now longer", mgr.LoadText("a", LoadSource.Data));

        // d's slot merges with the free slots on both sides.
        vfs.Delete("d");
        // With d freed, the gaps 8–108, 108–115 and 115–208 join into one 200-byte gap at 8,
        // exactly the size e asks for.
        vfs.Create("e", 200);
        Assert.Equal(8, vfs.Get("e").offset);
        vfs.Delete("e");
        // Defragmentation packs c (100 bytes) and a (115 bytes) right after the start at 8. That
        // leaves no gaps and puts the index at 223.
        vfs.Defragmentation();
        Assert.Equal(0, vfs.GetAllUnoccupiedEntries());
        Assert.Equal(8 + 100 + 115, vfs.indexOffset);
        // Appending the archive again makes the manager read the compacted layout.
        mgr.AppendFileSystem(root + "/a.dh2");
        // Substring(1) skips the leading letter and checks that c's 99 dots survived the move.
        Assert.Equal(new string('.', 99), mgr.LoadText("c", LoadSource.Data).Substring(1));
        Assert.StartsWith("a is now longer", mgr.LoadText("a", LoadSource.Data));
    }

    [Fact]
    public void TheLaterArchiveWinsAndAPatchJobWritesIntoAnArchive()
    {
        Write(root + "/one/same.txt", Encoding.UTF8.GetBytes("old"));
        Write(root + "/one/only.txt", Encoding.UTF8.GetBytes("one"));
        Write(root + "/two/same.txt", Encoding.UTF8.GetBytes("new"));
        Pack(root + "/one", root + "/one.dh2");
        Pack(root + "/two", root + "/two.dh2");
        var mgr = new VFSLoadManager();
        mgr.AppendFileSystem(root + "/one.dh2");
        mgr.AppendFileSystem(root + "/two.dh2");
        // none.dh2 does not exist; appending it neither throws nor hides the archives appended
        // before it.
        mgr.AppendFileSystem(root + "/none.dh2");
        // same.txt resolves to two.dh2, which was appended last, while only.txt still comes from
        // one.dh2.
        Assert.Equal("new", mgr.LoadText("same.txt", LoadSource.Data));
        Assert.Equal("one", mgr.LoadText("only.txt", LoadSource.Data));

        var patch = new MemoryStream();
        // leaveOpen is true so the MemoryStream survives disposing the zip and can be rewound for
        // the patch job.
        using (var zip = new ZipArchive(patch, ZipArchiveMode.Create, true))
        using (var writer = new StreamWriter(zip.CreateEntry("Same.txt").Open()))
            writer.Write("patched");
        patch.Position = 0;
        // The job runs off the calling thread, so finished is polled. The entry name Same.txt
        // differs in case from same.txt yet replaces it.
        ThreadJob job = VirtualFileSystem.StartPatchJob(patch, root + "/two.dh2");
        while (!job.finished)
            System.Threading.Thread.Sleep(1);
        Assert.Null(job.error);
        // Appending the archive again rereads its index, so the patched entry is seen.
        mgr.AppendFileSystem(root + "/two.dh2");
        Assert.Equal("patched", mgr.LoadText("same.txt", LoadSource.Data));
    }

    [Fact]
    public void LuaPatchesAnArchiveFromAZipFileAndHashesAStream()
    {
        Write(root + "/src/same.txt", Encoding.UTF8.GetBytes("old"));
        Write(root + "/src/only.txt", Encoding.UTF8.GetBytes("one"));
        Pack(root + "/src", root + "/a.dh2");
        using (var zip = ZipFile.Open(root + "/patch.zip", ZipArchiveMode.Create))
            foreach (var (name, text) in new[] { ("Same.txt", "patched"), ("new.txt", "added") })
                using (var writer = new StreamWriter(zip.CreateEntry(name).Open()))
                    writer.Write(text);
        using var L = TestLua.Open();
        // Here the patch is read from a file stream; the zip also carries new.txt, which the
        // archive lacks and which gets added.
        L.DoString("root = '" + root + "' job = VirtualFileSystem.StartPatchJob(System.IO.File.OpenRead(root .. '/patch.zip'), root .. '/a.dh2')");
        while (!L.DoString<bool>("return job.finished"))
            System.Threading.Thread.Sleep(1);
        // Expected: no job error, the replaced text, the untouched entry, the added entry, and a
        // stream MD5 equal to the MD5 of the same text given as a string.
        Assert.Equal("nil patched one added true", L.DoString<string>(@"
            local m = VFSLoadManager.New()
            m:AppendFileSystem(root .. '/a.dh2')
            return tostring(job.error) .. ' ' .. m:LoadText('same.txt', LoadSource.Data) .. ' ' .. m:LoadText('only.txt', LoadSource.Data) .. ' ' ..
                m:LoadText('new.txt', LoadSource.Data) .. ' ' .. tostring(MD5Helper.ComputeMD5(System.IO.File.OpenRead(root .. '/src/only.txt')) == MD5Helper.ComputeMD5('one'))"));
    }

    /// <summary>
    /// Hosts a coroutine. Yielding the task suspends Wait until the task completes, and done then
    /// tells the test the wait is over.
    /// </summary>
    class Runner : MonoBehaviour
    {
        public bool done;

        public IEnumerator Wait(IEnumerator task)
        {
            yield return task;
            done = true;
        }
    }

    /// <summary>
    /// The manifest bundle named data lists each bundle followed by its dependencies, so
    /// ui/main.unity3d depends on ui/common.unity3d. internal/font.unity3d is packed but not
    /// listed.
    /// </summary>
    VFSLoadManager BundleData()
    {
        Bundle(root + "/data/data", "AssetBundleManifest",
            "ui/main.unity3d: ui/common.unity3d\ninternal/script/loading.dll.txt.unity3d:\n");
        Bundle(root + "/data/ui/main.unity3d", "Main.prefab", "main");
        Bundle(root + "/data/ui/common.unity3d", "Common.prefab", "common");
        Bundle(root + "/data/internal/script/loading.dll.txt.unity3d", "loading.dll.txt", "dll bytes");
        Bundle(root + "/data/internal/font.unity3d", "TMP Settings.asset", "settings");
        Pack(root + "/data", root + "/data.dh2");
        var mgr = new VFSLoadManager();
        mgr.AppendFileSystem(root + "/data.dh2");
        // BundleManager's cache is static, so bundles left by an earlier test are unloaded before
        // Init points it at this manager and the data manifest.
        BundleManager.UnloadAllAssetBundles(true);
        BundleManager.Init(mgr, "data");
        return mgr;
    }

    [Fact]
    public void BundlesLoadWithTheirDependenciesAndUnloadByReferenceCount()
    {
        VFSLoadManager mgr = BundleData();
        // LoadAssetBundle opens the bundle directly, outside BundleManager's cache, so the test
        // unloads it by hand.
        AssetBundle direct = mgr.LoadAssetBundle("UI/Common.unity3d", LoadSource.Auto);
        Assert.NotNull(direct);
        direct.Unload(true);

        // LoadTask loads synchronously: the task is done on return, and its dependency is already
        // cached under the lowercase path.
        BundleTask main = BundleManager.LoadTask(mgr, "UI/Main.unity3d");
        Assert.True(main.isDone);
        BundleTask common = BundleManager.FindCache("ui/common.unity3d");
        Assert.Same(common, main.dependencies[0]);
        Assert.Equal("common", ((TextAsset)common.bundle.LoadAsset("Common", typeof(TextAsset))).text);
        // Asking again with other casing returns the same task object, and that second request
        // adds a second reference.
        Assert.Same(main, BundleManager.LoadTask(mgr, "ui/main.unity3d"));

        // With two references, the first unload only lowers the count. The second, again with
        // other casing, releases main and its dependency common and removes common from the cache.
        BundleManager.UnloadAssetBundles("ui/main.unity3d");
        Assert.NotNull(main.bundle);
        BundleManager.UnloadAssetBundles("UI/MAIN.unity3d");
        Assert.Null(main.bundle);
        Assert.Null(common.bundle);
        Assert.Null(BundleManager.FindCache("ui/common.unity3d"));

        // LoadAsync returns before the bundle is open; the coroutine's wait must complete within
        // three engine frames.
        BundleTask task = BundleManager.LoadAsync(mgr, "ui/main.unity3d");
        Assert.False(task.isDone);
        var runner = new GameObject("runner").AddComponent<Runner>();
        runner.StartCoroutine(runner.Wait(task));
        for (int i = 0; i < 3 && !runner.done; i++)
            EngineLoop.Frame();
        Assert.True(runner.done);
        Assert.NotNull(task.dependencies[0].bundle);
        Assert.Null(task.error);

        // A bundle absent from the archive still yields a finished task, carrying an error instead
        // of throwing.
        BundleTask missing = BundleManager.LoadTask(mgr, "ui/none.unity3d");
        Assert.True(missing.isDone);
        Assert.NotNull(missing.error);
    }

    [Fact]
    public void AssetsLoadByPathAndByName()
    {
        VFSLoadManager mgr = BundleData();
        // The path goes through GetRealPath and no asset name or type is given, yet the text
        // stored in loading.dll.txt.unity3d comes back.
        var dll = (TextAsset)AssetManager.Load(mgr, LoadManagerUtils.GetRealPath("Internal/Script/loading.dll.txt"), null, null, LoadSource.Auto);
        Assert.Equal("dll bytes", dll.text);
        var settings = AssetManager.Load(mgr, LoadManagerUtils.GetRealPath("internal/font.unity3d"), "TMP Settings.asset", typeof(TextAsset));
        Assert.Equal("settings", ((TextAsset)settings).text);
        // A missing asset in an existing bundle and a missing path both return null rather than
        // throwing.
        Assert.Null(AssetManager.Load(mgr, "internal/font.unity3d", "none.asset"));
        Assert.Null(AssetManager.Load(mgr, "internal/none.txt"));

        // font is compared with == null because Unity's equality reports an unloaded object as
        // null. The bundle survives one UnloadAsset and is released by the second, although that
        // one names an asset never found.
        AssetBundle font = AssetManager.GetAssetBundle("internal/font.unity3d", "TMP Settings.asset");
        Assert.True(font != null);
        AssetManager.UnloadAsset("internal/font.unity3d", "TMP Settings.asset");
        Assert.True(font != null);
        AssetManager.UnloadAsset("internal/font.unity3d", "none.asset");
        Assert.True(font == null);
        // ComputeMD5 returns the lowercase hex digest; this is the standard MD5 of abc.
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD5Helper.ComputeMD5("abc"));

        Write(root + "/project/Internal/Script/editor.dll.txt", Encoding.UTF8.GetBytes("editor dll"));
        // In editor mode the file comes from the folder under Application.dataPath rather than
        // from the archive; editor.dll.txt exists only there.
        Application.dataPath = root + "/project";
        LoadManagerUtils.loadFromEditor = true;
        try
        {
            var editorDll = (TextAsset)AssetManager.Load(mgr, LoadManagerUtils.GetRealPath("Internal/Script/editor.dll.txt"));
            Assert.Equal("editor dll", editorDll.text);
        }
        finally
        {
            // loadFromEditor is static, so it is switched back even if the assertion fails,
            // keeping other tests on archive loading.
            LoadManagerUtils.loadFromEditor = false;
        }
    }

    [Fact]
    public void OnAndroidThePackageIsReadFromInsideTheAppFile()
    {
        // CHUNK_SIZE plus 10 bytes makes the file exceed one chunk; the chunk file paths come back
        // in chunks.
        Write(root + "/big.dh2", new byte[VirtualFileSystem.CHUNK_SIZE + 10]);
        VirtualFileSystem.SplitVFSToChunks(root + "/big.dh2", root + "/chunks", out var chunks);
        Bundle(root + "/level.unity3d", "Level.txt", "level");
        // The app file is a zip whose assets/data entries hold the bundle and the chunks.
        using (var apk = ZipFile.Open(root + "/game.apk", ZipArchiveMode.Create))
        {
            apk.CreateEntryFromFile(root + "/level.unity3d", "assets/data/level.unity3d");
            foreach (var chunk in chunks)
                apk.CreateEntryFromFile(chunk, "assets/data/" + Path.GetFileName(chunk));
        }
        // Application.platform and dataPath are static. With Android and dataPath pointing at the
        // app file, a manager with no appended archive finds files in the app file's assets/data
        // entries.
        Application.platform = RuntimePlatform.Android;
        Application.dataPath = root + "/game.apk";
        try
        {
            var mgr = new VFSLoadManager();
            Assert.True(mgr.FileExists("Level.unity3d"));
            Assert.Equal(new FileInfo(root + "/level.unity3d").Length, mgr.GetFileSize("level.unity3d"));
            // A file inside the app file reports its size but no RealFileInfo.
            Assert.Null(mgr.GetFileInfo("level.unity3d"));
            AssetBundle level = mgr.LoadAssetBundle("level.unity3d", LoadSource.Auto);
            Assert.Equal("level", ((TextAsset)level.LoadAsset("Level", typeof(TextAsset))).text);
            level.Unload(true);

            using (var combined = File.Create(root + "/combined.dh2"))
                VirtualFileSystem.CombineFromChunks(combined, "data/big.dh2");
            Assert.Equal(File.ReadAllBytes(root + "/big.dh2"), File.ReadAllBytes(root + "/combined.dh2"));
        }
        finally
        {
            // Putting the platform back keeps later tests off the app-file path.
            Application.platform = RuntimePlatform.LinuxPlayer;
        }
    }

    [Fact]
    public void LuaReadsTheArchiveAndLoadsBundlesThroughTheWraps()
    {
        // BundleData is called to produce data.dh2 and prime BundleManager; its return value is
        // unused because Lua builds its own manager.
        BundleData();
        Write(root + "/lua/Readme.txt", Encoding.UTF8.GetBytes("\uFEFFhello"));
        using var L = TestLua.Open();
        L.DoString("root = '" + root + "'");
        // Readme.txt is 8 bytes, a 3-byte UTF-8 BOM plus hello, and is the only entry, at offset
        // 8, so offset + 1 prints 9. LoadText drops the BOM. StandardizePath lowercases, turns the
        // single backslash into a slash and drops ./, giving a/b.
        Assert.Equal("hello 9 true 900150983cd24fb0d6963f7d28e17f72 a/b", L.DoString<string>(@"
            local vfs = VirtualFileSystem.New()
            vfs:Load(root .. '/lua.dh2')
            vfs:Create('Readme.txt', 8)
            vfs:Save(root .. '/lua')
            local m = VFSLoadManager.New()
            m:AppendFileSystem(root .. '/lua.dh2')
            m:AppendFileSystem(root .. '/data.dh2')
            local task = BundleManager.LoadTask(m, 'UI/Main.unity3d', LoadSource.Auto)
            return m:LoadText('readme.txt', LoadSource.Data) .. ' ' .. tostring(m:GetFileInfo('README.TXT').offset + 1) .. ' ' ..
                tostring(task.isDone and BundleManager.FindCache('ui/common.unity3d').bundle ~= nil) .. ' ' .. MD5Helper.ComputeMD5('abc') .. ' ' .. LoadManagerUtils.StandardizePath('./A\\B')"));
    }
}
