/*
 * Binds the NotificationFeedback enum into Lua in the same shape as the impact enum. Success,
 * Warning and Error appear as getter-backed fields, and IntToEnum converts numbers. The TypeTraits
 * and StackTraits hooks let other wrappers check and push values of this type.
 */
using System;
using LuaInterface;

public class TapticPlugin_NotificationFeedbackWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginEnum(typeof(TapticPlugin.NotificationFeedback));
        // Each getter pushes one enum value and returns 1, which is the count of results left on
        // the Lua stack. No setter is registered for these names.
        L.RegVar("Success", get_Success, null);
        L.RegVar("Warning", get_Warning, null);
        L.RegVar("Error", get_Error, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        LuaInterface.TypeTraits<TapticPlugin.NotificationFeedback>.Check = CheckType;
        LuaInterface.StackTraits<TapticPlugin.NotificationFeedback>.Push = Push;
    }

    static void Push(IntPtr L, TapticPlugin.NotificationFeedback arg)
    {
        LuaInterface.ToLua.Push(L, arg);
    }

    static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(TapticPlugin.NotificationFeedback), L, pos);
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Success(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, TapticPlugin.NotificationFeedback.Success);

        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Warning(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, TapticPlugin.NotificationFeedback.Warning);

        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Error(IntPtr L)
    {
        LuaInterface.ToLua.Push(L, TapticPlugin.NotificationFeedback.Error);

        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // A missing or non-numeric first argument reads as 0. The double is truncated toward zero,
        // and the resulting int is cast without any range check, so it becomes an enum value even
        // if it names no member.
        TapticPlugin.NotificationFeedback arg0 = (TapticPlugin.NotificationFeedback)(int)LuaDLL.lua_tonumber(L, 1);
        LuaInterface.ToLua.Push(L, arg0);

        return 1;
    }
}
