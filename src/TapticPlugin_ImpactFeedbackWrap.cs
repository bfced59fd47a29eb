/*
 * Exposes the ImpactFeedback enum to Lua as a table of its Light, Medium and Heavy values plus an
 * IntToEnum converter. It also installs check and push hooks so other bindings can accept and
 * return this enum type. Register must run against the LuaState before Lua code reads these
 * values.
 */
using System;
using LuaInterface;

public class TapticPlugin_ImpactFeedbackWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginEnum(typeof(TapticPlugin.ImpactFeedback));
        // Passing null as the setter registers a getter only, so Lua gets no write path for these
        // members.
        L.RegVar("Light", get_Light, null);
        L.RegVar("Medium", get_Medium, null);
        L.RegVar("Heavy", get_Heavy, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        LuaInterface.TypeTraits<TapticPlugin.ImpactFeedback>.Check = CheckType;
        LuaInterface.StackTraits<TapticPlugin.ImpactFeedback>.Push = Push;
    }

    static void Push(IntPtr L, TapticPlugin.ImpactFeedback arg)
    {
        LuaInterface.ToLua.Push(L, arg);
    }

    static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(TapticPlugin.ImpactFeedback), L, pos);
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Light(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, TapticPlugin.ImpactFeedback.Light);

        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Medium(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, TapticPlugin.ImpactFeedback.Medium);

        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Heavy(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, TapticPlugin.ImpactFeedback.Heavy);

        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // The argument count is not checked, and lua_tonumber yields 0 for a non-numeric value.
        // The cast then truncates, so 2.7 becomes 2, and the enum cast accepts any int, even one
        // that matches no member.
        TapticPlugin.ImpactFeedback arg0 = (TapticPlugin.ImpactFeedback)(int)LuaDLL.lua_tonumber(L, 1);
        LuaInterface.ToLua.Push(L, arg0);

        return 1;
    }
}
