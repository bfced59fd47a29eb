/*
 * Exposes the TextAnchor enum to Lua through IntToEnum and installs the trait hooks used to check
 * and push it.
 */
using System;
using LuaInterface;

public class UnityEngine_TextAnchorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.TextAnchor));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.TextAnchor>.Check = CheckType;
		StackTraits<UnityEngine.TextAnchor>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.TextAnchor arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.TextAnchor), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A non-number argument yields value 0, and the number is truncated, so 4.9 becomes 4,
		// with no range check.
		UnityEngine.TextAnchor arg0 = (UnityEngine.TextAnchor)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg0);
		return 1;
	}
}
