/*
 * Exposes UnityEngine.NetworkReachability to Lua as an enum table whose only function is
 * IntToEnum, and hooks this class's Push and CheckType into tolua's generic type and stack traits.
 */
using System;
using LuaInterface;

public class UnityEngine_NetworkReachabilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.NetworkReachability));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.NetworkReachability>.Check = CheckType;
		StackTraits<UnityEngine.NetworkReachability>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.NetworkReachability arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.NetworkReachability), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-numeric argument, and the int cast truncates toward
		// zero, so 2.9 becomes enum value 2.
		UnityEngine.NetworkReachability o = (UnityEngine.NetworkReachability)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, o);
		return 1;
	}
}
