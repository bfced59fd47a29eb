/*
 * Registers KeyCode as a Lua enum with IntToEnum, then hooks CheckType and Push into TypeTraits
 * and StackTraits for KeyCode.
 */
using System;
using LuaInterface;

public class UnityEngine_KeyCodeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.KeyCode));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.KeyCode>.Check = CheckType;
		StackTraits<UnityEngine.KeyCode>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.KeyCode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.KeyCode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Truncates the number in slot 1 to int, so 3.6 becomes 3, without checking that it names
		// a KeyCode.
		UnityEngine.KeyCode o = (UnityEngine.KeyCode)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, o);
		return 1;
	}
}
