// The hot-fix assembly of the sample data, packed as Internal/Script/loading.dll.txt. The game's real
// one is its data, not in the source: this is the plainest that lets each step of the start run.
using UnityEngine;

public static class Loading
{
    public static int mainCalls;
    public static int restartCalls;

    /// <summary>Run by HotfixCsharpManager.InitHotfixDll in Main.Awake.</summary>
    public static void Main()
    {
        mainCalls++;
        Debug.Log("hot-fix: Loading.Main");
    }

    /// <summary>Run by AppFacade.StartUp: hands over to the Lua entry script.</summary>
    public static void Restart()
    {
        restartCalls++;
        Debug.Log("hot-fix: Loading.Restart runs the Lua entry main.lua");
        AppFacade.luaManager.lua.DoFile("main.lua");
    }
}
