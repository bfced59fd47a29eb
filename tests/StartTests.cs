/*
 * Drives the whole start-up through Program and EngineLoop, then checks what the started managers
 * do. The checks cover hotfix loading and restart requests, engine messages and states handed to
 * Lua, the Lua bindings, cross-thread events, worker jobs, sound, scenes from bundles and the
 * sprite atlas. StartTests starts the program once into a static LuaState shared by all its tests.
 * It also installs Lua recorders whose log Calls reads and clears. OtherStartsTests runs each
 * alternative start component on a freshly destroyed facade and restores the shared one
 * afterwards.
 */
using System;
using System.Collections;
using System.IO;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

/// <summary>The program as the example starts it: Main on a GameObject, then frames.</summary>
public class StartTests
{
    /// <summary>
    /// One persistent-data folder per test run, shared with OtherStartsTests so both start from the
    /// same prepared data.
    /// </summary>
    internal static readonly string persistent = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N"));
    static LuaState lua;

    /// <summary>
    /// Starts the program only once; later callers reuse lua. Five engine frames run after Start
    /// before any test inspects the managers.
    /// </summary>
    static void EnsureStarted()
    {
        if (lua != null)
            return;
        Program.Setup(persistent);
        Program.Start();
        for (int i = 0; i < 5; i++)
            EngineLoop.Frame();
        // lua is assigned only after the frames, so a failure during start leaves it null and the
        // next test tries again.
        lua = AppFacade.luaManager.lua;
        // Recorders beside the entry script's globals: each call is appended to `calls`.
        lua.DoString(@"calls = ''
            local function rec(name) return function(...)
                local t = {} for i = 1, select('#', ...) do t[i] = tostring((select(i, ...))) end
                calls = calls .. name .. '(' .. table.concat(t, ',') .. ')' end end
            CSCall_OnApplicationFocus, CSCall_OnApplicationPause = rec('focus'), rec('pause')
            CSCall_OnApplicationQuit, OnLevelWasLoaded, EVTM.dispatch = rec('quit'), rec('level'), rec('evt')");
    }

    /// <summary>
    /// Returns the recorded calls and empties the log, so a test can clear it first and then
    /// compare only its own calls.
    /// </summary>
    static string Calls()
    {
        return lua.DoString<string>("local c = calls calls = '' return c");
    }

    /// <summary>
    /// Reads a public static int field of the Loading type in the hotfix assembly by reflection;
    /// the tests read mainCalls and restartCalls as call counters.
    /// </summary>
    static int HotfixCount(string field)
    {
        Type loading = AppFacade.hotfixCsharpManager.GetAssmblyByName("Internal/Script/loading.dll.txt").GetType("Loading");
        return (int)loading.GetField(field).GetValue(null);
    }

    [Fact]
    public void StartRunsEachStepAndASecondStartWithNewHotfixAsksForARestart()
    {
        EnsureStarted();
        foreach (var name in new[] { "ResourceManager", "VirtualTextureManager", "LuaManager", "HotfixCSharp", "NetworkManager", "SoundManager", "GameManager", "ThreadManager", "EventManager" })
            Assert.NotNull(AppFacade.Instance.GetManagerByName(name));
        Assert.True(AppFacade.resourceManager.FileExists("internal/script/loading.dll.txt"));
        Assert.Equal(1, HotfixCount("mainCalls"));
        Assert.Equal(1, HotfixCount("restartCalls"));
        Assert.True(lua.DoString<bool>("return entered"));

        // Appending one byte makes the packed loading.dll differ from the one already loaded,
        // which the second Start detects.
        byte[] changed = File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "loading.dll"));
        Array.Resize(ref changed, changed.Length + 1);
        Program.PackSampleData(changed);
        object restart = null;
        AppFacade.eventManager.RegisterEvent("ui_on_hotfix_need_restart", p => restart = "asked");
        // The second Main asks for a restart through the event instead of running the new hotfix,
        // so mainCalls stays 1. It is disabled so it does nothing on later frames.
        Main second = (Main)Program.Start();
        second.enabled = false;
        Assert.Equal("asked", restart);
        Assert.Equal(1, HotfixCount("mainCalls"));
    }

    [Fact]
    public void GameManagerHandsEngineMessagesAndStatesToLua()
    {
        EnsureStarted();
        GameManager gm = AppFacade.gameManager;
        // Clears earlier calls so only this test's messages are compared.
        Calls();
        EngineLoop.ApplicationFocus(true);
        EngineLoop.ApplicationPause(false);
        // OnApplicationQuit is non-public, so it is invoked by reflection. isShuttingDown is then
        // set back to false so the shared facade stays usable for the other tests.
        typeof(GameManager).GetMethod("OnApplicationQuit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(gm, null);
        AppFacade.isShuttingDown = false;
        Assert.Equal("focus(true)pause(false)quit()", Calls());

        var table = lua.DoString<LuaTable>(@"steps = ''
            return { type = 'ProcLua',
                OnEnter = function(self) steps = steps .. 'enter:' .. self.type end,
                OnUpdate = function() steps = steps .. ' update' end,
                OnLeave = function() steps = steps .. ' leave' end }");
        // The Lua table acts as the state. After one frame, OnEnter has run with the table as self
        // and OnUpdate has run once, and CurrentStateName reports the type field. ChangeState then
        // runs OnLeave before switching.
        gm.ChangeLuaState(table);
        EngineLoop.Frame();
        Assert.Equal("ProcLua", gm.CurrentStateName());
        gm.ChangeState(new Proc("ProcNext"));
        Assert.Equal("enter:ProcLua update leave", lua.DoString<string>("return steps"));
        Assert.Equal("ProcNext", gm.CurrentStateName());
    }

    [Fact]
    public void LuaBinderBindsEveryModuleWhenLuaOpens()
    {
        EnsureStarted();
        Calls();
        // Expected pieces: the singleton equals itself, and Path.Combine works through the
        // bindings. The UI, network and delegate types are bound. MeshRenderer is nil until
        // required and a table after. The share callback appends a nil text after the event's x,
        // and the dispatch reaches the evt recorder.
        Assert.Equal("true|a/b|true|nil table|true|evt(9,x)", lua.DoString<string>(@"
            got = ''
            AppFacade.eventManager:RegisterEvent(9, System.Action_object(function(p) got = got .. p end))
            AppFacade.eventManager:DispatchEvent(9, 'x')
            local before = tostring(UnityEngine.MeshRenderer)
            require 'UnityEngine.MeshRenderer'
            NativeShare.New():SetCallback(NativeShare.ShareResultCallback(function(r, t) got = got .. '|' .. tostring(t) end)):Share()
            return tostring(AppFacade.Instance == AppFacade.Instance) .. '|' .. System.IO.Path.Combine('a', 'b') .. '|'
                .. tostring(UnityEngine.UI.Button ~= nil and Network.TcpChannel.New ~= nil and type(Network.TcpChannel.OnRevDataDelegate) == 'function') .. '|'
                .. before .. ' ' .. type(UnityEngine.MeshRenderer) .. '|' .. tostring(got == 'x|nil') .. '|' .. calls"));
    }

    [Fact]
    public void EventsReachListenersAtOnceOnTheMainThreadAndNextFrameFromWorkers()
    {
        EnsureStarted();
        // A separate EventManager component, so its listeners are kept apart from the facade's;
        // its dispatches still reach the Lua recorder.
        var events = new GameObject("events").AddComponent<EventManager>();
        string got = "";
        Action<object> listener = p => got += p;
        events.RegisterEvent(7, listener);
        events.DispatchEvent(7, "a");
        Assert.Equal("a", got);
        Assert.Equal("evt(7,a)", Calls());

        // A dispatch from a worker thread is queued: the listener does not run during Join, only
        // on the next engine frame.
        var worker = new System.Threading.Thread(() => events.DispatchEvent(7, "b"));
        worker.Start();
        worker.Join();
        Assert.Equal("a", got);
        EngineLoop.Frame();
        Assert.Equal("ab", got);
        Assert.Equal("evt(7,b)", Calls());

        // After unregistering, dispatching 7 no longer reaches this listener.
        events.UnregisterEvent(7, listener);
        events.DispatchEvent(7, "c");
        Assert.Equal("ab", got);
    }

    class Waiter : MonoBehaviour
    {
        public object result;

        /// <summary>
        /// Yielding the job suspends the coroutine until the job finishes; Current then holds the
        /// worker's return value.
        /// </summary>
        public IEnumerator Wait(ThreadJob job)
        {
            yield return job;
            result = job.Current;
        }
    }

    [Fact]
    public void ManagersDoTheirJobs()
    {
        EnsureStarted();
        // A worker's result reaches a coroutine on the main thread.
        var waiter = new GameObject("waiter").AddComponent<Waiter>();
        waiter.StartCoroutine(waiter.Wait(AppFacade.threadManager.SetJob(() => 6 * 7)));
        // Polls for about one second (200 rounds of 5 ms), running a frame each round so the
        // coroutine can resume.
        for (int i = 0; i < 200 && waiter.result == null; i++)
        {
            System.Threading.Thread.Sleep(5);
            EngineLoop.Frame();
        }
        Assert.Equal(42, waiter.result);

        // 16000 samples played as an 8000 Hz mono clip last 16000 / 8000 = 2 seconds.
        AppFacade.soundManager.PlayVoice(new float[16000]);
        AudioClip voice = AppFacade.soundManager.VoiceAudio.clip;
        Assert.Equal(8000, voice.frequency);
        Assert.Equal(1, voice.channels);
        Assert.Equal(2f, voice.length);
    }

    [Fact]
    public void ScenesAndSettingsLoadFromBundles()
    {
        EnsureStarted();
        string folder = Path.Combine(persistent, "scenes-src");
        // Three bundles with no dependencies, listed in a manifest bundle named data that
        // Initialize points ResourceManager at.
        ResourceTests.Bundle(Path.Combine(folder, "data"), "AssetBundleManifest", "scenes/one.unity.unity3d:\nscenes/two.unity.unity3d:\ninternal/font.unity3d:\n");
        ResourceTests.Bundle(Path.Combine(folder, "scenes/one.unity.unity3d"), "One.unity", "one");
        ResourceTests.Bundle(Path.Combine(folder, "scenes/two.unity.unity3d"), "Two.unity", "two");
        ResourceTests.Bundle(Path.Combine(folder, "internal/font.unity3d"), "TMP Settings.asset", "settings");
        ResourceTests.Pack(folder, Path.Combine(persistent, "scenes.dh2"));

        ResourceManager resources = AppFacade.resourceManager;
        resources.AppendVFS(Path.Combine(persistent, "scenes.dh2"));
        resources.Initialize("data");
        // Scenes/One maps to the bundle scenes/one.unity.unity3d. Loading Scenes/Two then releases
        // One's bundle, so only one scene bundle stays cached.
        resources.LoadScene("Scenes/One", false);
        Assert.NotNull(BundleManager.FindCache("scenes/one.unity.unity3d"));
        resources.LoadScene("Scenes/Two", false);
        Assert.Null(BundleManager.FindCache("scenes/one.unity.unity3d"));
        Assert.NotNull(BundleManager.FindCache("scenes/two.unity.unity3d"));

        // Needs internal/font.unity3d from this archive, after which the TMP settings instance
        // exists.
        AppFacade.LoadTMPSetting();
        Assert.NotNull(TMPro.TMP_Settings.instance);
    }

    [Fact]
    public void LuaLoadsASceneOnlyWhileALoadedBundleHoldsIt()
    {
        EnsureStarted();
        string folder = Path.Combine(persistent, "town-src");
        // The bundle's only scene entry is Assets/Scenes/Town.unity, which Lua loads by the short
        // name town.
        ResourceTests.Bundle(Path.Combine(folder, "scenes/assetbundle/town.unity.unity3d"), "Assets/Scenes/Town.unity", "town");
        ResourceTests.Pack(folder, Path.Combine(persistent, "town.dh2"));
        Calls();
        // Before the archive is appended, LoadScene does nothing and LoadSceneAsync returns nil.
        // Once the bundle is loaded, the single and additive loads each report level(Town) at
        // once, and the async load returns an operation.
        Assert.Equal("nil|level(Town)level(Town)|true", lua.DoString<string>(@"
            local S = UnityEngine.SceneManagement
            local M = S.SceneManager
            M.LoadScene('town')
            local failed = tostring(M.LoadSceneAsync('town', S.LoadSceneMode.Additive))
            AppFacade.resourceManager:AppendVFS(UnityEngine.Application.persistentDataPath .. '/town.dh2')
            BundleManager.LoadTask(AppFacade.resourceManager.loadManager, 'scenes/assetbundle/town.unity.unity3d')
            M.LoadScene('town')
            M.LoadScene('town', S.LoadSceneMode.Additive)
            local op = M.LoadSceneAsync('town')
            return failed .. '|' .. calls .. '|' .. tostring(op ~= nil)"));
        Calls();
        // The asynchronous load reports its level one frame later.
        EngineLoop.Frame();
        Assert.Equal("level(Town)", Calls());
        // With the bundle unloaded, the scene can no longer be loaded and nothing is reported.
        BundleManager.UnloadAssetBundles("scenes/assetbundle/town.unity.unity3d");
        lua.DoString("UnityEngine.SceneManagement.SceneManager.LoadScene('town')");
        Assert.Equal("", Calls());
    }

    [Fact]
    public void VirtualTextureCopiesOnlyTheSpritesRectAndRecyclesIt()
    {
        EnsureStarted();
        // Every byte starts as 9. Inside the 2×2 sprite rect at (4,4), each pixel's red byte is
        // 100 + x + 10·y, e.g. 144 at (4,4) and 155 at (5,5), so copied pixels are recognisable.
        var texture = new Texture2D(8, 8, TextureFormat.RGBA32, false);
        var pixels = texture.GetPixelData<byte>(0);
        for (int i = 0; i < pixels.Length; i++)
            pixels[i] = 9;
        for (int y = 4; y < 6; y++)
            for (int x = 4; x < 6; x++)
                pixels[(x + y * 8) * 4] = (byte)(100 + x + 10 * y);
        var source = Sprite.Create(texture, new Rect(4, 4, 2, 2), new Vector2(0.5f, 0.5f), 100, 1, SpriteMeshType.FullRect, new Vector4());

        bool inserted = false, released = false;
        // Insert returns the atlas sprite at once but copies pixels on a later frame, after which
        // the callback runs.
        Sprite atlased = VirtualTextureManager.Insert(source, () => inserted = true);
        EngineLoop.Frame();
        Assert.True(inserted);
        Rect r = atlased.rect;
        var atlas = atlased.texture.GetPixelData<byte>(0);
        int w = atlased.texture.width;
        // Each red byte in the atlas cell at r must equal the source value of the matching pixel.
        for (int y = 0; y < 2; y++)
            for (int x = 0; x < 2; x++)
                Assert.Equal(100 + (4 + x) + 10 * (4 + y), atlas[((int)r.x + x + ((int)r.y + y) * w) * 4]);
        // Past the one-pixel border of the cell nothing was written.
        Assert.Equal(0, atlas[((int)r.x + 3 + (int)r.y * w) * 4]);

        // RecycleNode frees the cell and confirms through its callback on the next frame.
        VirtualTextureManager.RecycleNode(atlased, () => released = true);
        EngineLoop.Frame();
        Assert.True(released);
    }

    [Fact]
    public void VirtualTextureKeepsTheSpritesPivot()
    {
        EnsureStarted();
        // A 4×3 rect with a centred pivot, so the atlas sprite's pivot in pixels is (4·0.5, 3·0.5)
        // = (2, 1.5).
        var source = Sprite.Create(new Texture2D(8, 8, TextureFormat.RGBA32, false), new Rect(1, 2, 4, 3), new Vector2(0.5f, 0.5f), 100, 1, SpriteMeshType.FullRect, new Vector4());
        Sprite atlased = VirtualTextureManager.Insert(source, () => { });
        Assert.Equal(new Vector2(2, 1.5f), atlased.pivot);
        VirtualTextureManager.RecycleNode(atlased, () => { });
        EngineLoop.Frame();
    }
}

/// <summary>The other start components, each on a fresh facade; the facade, the editor flags and
/// the patch version in use before are put back afterwards.</summary>
public class OtherStartsTests
{
    /// <summary>
    /// Swaps out the AppFacade singleton through its private static _instance field so run gets a
    /// new facade; Program.Setup prepares the same persistent folder StartTests uses.
    /// </summary>
    static void OnFreshFacade(Action run)
    {
        var field = typeof(AppFacade).GetField("_instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        object saved = field.GetValue(null);
        bool editor = LoadManagerUtils.loadFromEditor;
        int patch = VersionInfo.onlinePatchVer;
        Program.Setup(StartTests.persistent);
        AppFacade.Destroy();
        try
        {
            run();
        }
        finally
        {
            // The fresh facade's managers object is destroyed and a frame is run so the
            // destruction is processed before the saved facade and static settings are restored.
            if (AppFacade.gameManager != null)
                UnityEngine.Object.Destroy(AppFacade.Instance.AppGameManager);
            EngineLoop.Frame();
            field.SetValue(null, saved);
            LoadManagerUtils.loadFromEditor = editor;
            VersionInfo.onlinePatchVer = patch;
        }
    }

    static void AssertManagers(params string[] names)
    {
        foreach (string name in names)
            Assert.NotNull(AppFacade.Instance.GetManagerByName(name));
    }

    [Fact]
    public void EditorMainRegistersItsManagersAndItsDestroyClosesLuaAndTheFacade()
    {
        OnFreshFacade(() =>
        {
            // EditorMain turns on loadFromEditor, which OnFreshFacade restores. Destroying its
            // GameObject and running a frame closes the Lua state and unregisters LuaManager.
            Component editor = Program.Start("EditorMain");
            AssertManagers("ResourceManager", "LuaManager", "SoundManager", "GameManager", "ThreadManager", "EventManager");
            Assert.True(LoadManagerUtils.loadFromEditor);
            LuaManager luaManager = AppFacade.luaManager;
            GameObject managers = AppFacade.Instance.AppGameManager;
            UnityEngine.Object.Destroy(editor.gameObject);
            EngineLoop.Frame();
            Assert.Null(luaManager.lua);
            Assert.Null(AppFacade.Instance.GetManagerByName("LuaManager"));
            UnityEngine.Object.Destroy(managers);
        });
    }

    [Fact]
    public void BattleEditorMainRegistersEightManagersOnItsFirstFrame()
    {
        OnFreshFacade(() =>
        {
            Program.Start("BattleEditorMain");
            // The managers are checked after one frame has run.
            EngineLoop.Frame();
            AssertManagers("LuaManager", "NetworkManager", "SoundManager", "ResourceManager", "GameManager", "ThreadManager", "EventManager", "VirtualTextureManager");
        });
    }

    [Fact]
    public void MainBattleTestEntersTheFirstBattleTestStateWhichRunsTheLuaEntry()
    {
        OnFreshFacade(() =>
        {
            Program.Start("MainBattleTest");
            // After three frames the state machine is in ProcInitBattleTest and the Lua entry has
            // set entered.
            for (int i = 0; i < 3; i++)
                EngineLoop.Frame();
            Assert.Equal("ProcInitBattleTest", AppFacade.gameManager.CurrentStateName());
            Assert.True(AppFacade.luaManager.lua.DoString<bool>("return entered"));
            AssertManagers("HotfixCSharp", "VirtualTextureManager");
        });
    }
}
