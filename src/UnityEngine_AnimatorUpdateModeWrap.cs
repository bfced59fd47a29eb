/*
 * Registers AnimatorUpdateMode as a Lua enum, adds IntToEnum, and installs CheckType and Push as
 * the TypeTraits and StackTraits hooks for this enum.
 */
using System;
using LuaInterface;

public class UnityEngine_AnimatorUpdateModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.AnimatorUpdateMode));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.AnimatorUpdateMode>.Check = CheckType;
		StackTraits<UnityEngine.AnimatorUpdateMode>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.AnimatorUpdateMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.AnimatorUpdateMode), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The double from slot 1 is cast to int, dropping any fraction, then to the enum; 0.5
		// becomes 0, and no range check is made.
		UnityEngine.AnimatorUpdateMode arg0 = (UnityEngine.AnimatorUpdateMode)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg0);
		return 1;
	}
}
