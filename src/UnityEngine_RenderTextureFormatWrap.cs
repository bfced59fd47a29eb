/*
 * Exposes RenderTextureFormat to Lua as an enum table with IntToEnum, and sets this class's Push
 * and CheckType as the generic trait hooks for the format type.
 */
using System;
using LuaInterface;

public class UnityEngine_RenderTextureFormatWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.RenderTextureFormat));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.RenderTextureFormat>.Check = CheckType;
		StackTraits<UnityEngine.RenderTextureFormat>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.RenderTextureFormat arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.RenderTextureFormat), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The number is truncated to int first, so 7.99 gives format value 7; a non-numeric
		// argument reads as 0, and the cast accepts any int, including one that no member names.
		UnityEngine.RenderTextureFormat arg0 = (UnityEngine.RenderTextureFormat)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg0);
		return 1;
	}
}
