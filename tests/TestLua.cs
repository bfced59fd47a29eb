using LuaInterface;
using UnityEngine;

/// <summary>Opens the Lua state as the program does: LuaManager's, on a GameObject of its own.</summary>
static class TestLua
{
    public static LuaState Open()
    {
        return new GameObject("LuaManager").AddComponent<LuaFramework.LuaManager>().lua;
    }
}
