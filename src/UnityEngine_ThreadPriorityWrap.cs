/*
 * Exposes Unity's ThreadPriority enum to Lua through IntToEnum and installs the trait hooks that
 * check and push it.
 */
using System;
using LuaInterface;

public class UnityEngine_ThreadPriorityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.ThreadPriority));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.ThreadPriority>.Check = CheckType;
		StackTraits<UnityEngine.ThreadPriority>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.ThreadPriority arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.ThreadPriority), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A non-number argument becomes 0; numbers are truncated toward zero and any integer is
		// accepted without a range check.
		UnityEngine.ThreadPriority o = (UnityEngine.ThreadPriority)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, o);
		return 1;
	}
}
