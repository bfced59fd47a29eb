/*
 * Registers HorizontalWrapMode as a Lua enum with an IntToEnum converter. It then installs
 * CheckType and Push as the TypeTraits and StackTraits hooks for this enum type.
 */
using System;
using LuaInterface;

public class UnityEngine_HorizontalWrapModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.HorizontalWrapMode));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.HorizontalWrapMode>.Check = CheckType;
		StackTraits<UnityEngine.HorizontalWrapMode>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.HorizontalWrapMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.HorizontalWrapMode), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The int cast truncates, so 1.9 becomes 1, and values outside the defined members are not
		// rejected.
		UnityEngine.HorizontalWrapMode arg0 = (UnityEngine.HorizontalWrapMode)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg0);
		return 1;
	}
}
