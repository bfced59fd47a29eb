/*
 * Publishes TapticManager's static haptic calls to Lua as a static library table, so Lua calls
 * them with dot syntax and passes no self argument. Each wrapper checks the exact argument count,
 * converts any argument and calls TapticManager. Any C# exception is turned into a Lua error
 * through toluaL_exception.
 */
using System;
using LuaInterface;

public class TapticPlugin_TapticManagerWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginStaticLibs("TapticManager");
        L.RegFunction("Notification", Notification);
        L.RegFunction("Impact", Impact);
        L.RegFunction("Selection", Selection);
        L.RegFunction("IsSupport", IsSupport);
        L.EndStaticLibs();
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Notification(IntPtr L)
    {
        try
        {
            // Exactly one argument is allowed. CheckObject must accept it as a
            // NotificationFeedback before TapticManager runs.
            ToLua.CheckArgsCount(L, 1);
            TapticPlugin.NotificationFeedback arg0 = (TapticPlugin.NotificationFeedback)ToLua.CheckObject(L, 1, typeof(TapticPlugin.NotificationFeedback));
            TapticPlugin.TapticManager.Notification(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Impact(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            TapticPlugin.ImpactFeedback arg0 = (TapticPlugin.ImpactFeedback)ToLua.CheckObject(L, 1, typeof(TapticPlugin.ImpactFeedback));
            TapticPlugin.TapticManager.Impact(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Selection(IntPtr L)
    {
        try
        {
            // Zero arguments are expected and nothing is pushed, so Lua receives no return values.
            ToLua.CheckArgsCount(L, 0);
            TapticPlugin.TapticManager.Selection();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int IsSupport(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            bool o = TapticPlugin.TapticManager.IsSupport();
            // Support is returned to Lua as a boolean, the single result declared by return 1.
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
