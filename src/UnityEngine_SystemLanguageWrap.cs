/*
 * Exposes the SystemLanguage enum to Lua. Only five named members are registered as read-only
 * getters, alongside IntToEnum. Any other language value can still reach Lua through IntToEnum or
 * by being pushed, because Register installs the enum's trait hooks.
 */
using System;
using LuaInterface;

public class UnityEngine_SystemLanguageWrap
{
	public static void Register(LuaState L)
	{
		// Only Chinese, English, ChineseSimplified, ChineseTraditional and Unknown have Lua names.
		// Comparing against another language needs IntToEnum with its integer.
		L.BeginEnum(typeof(UnityEngine.SystemLanguage));
		L.RegVar("Chinese", get_Chinese, null);
		L.RegVar("English", get_English, null);
		L.RegVar("ChineseSimplified", get_ChineseSimplified, null);
		L.RegVar("ChineseTraditional", get_ChineseTraditional, null);
		L.RegVar("Unknown", get_Unknown, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.SystemLanguage>.Check = CheckType;
		StackTraits<UnityEngine.SystemLanguage>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.SystemLanguage arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.SystemLanguage), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Chinese(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Chinese);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_English(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.English);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChineseSimplified(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.ChineseSimplified);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChineseTraditional(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.ChineseTraditional);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Unknown(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Unknown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber returns 0 for non-numbers, so a bad argument silently becomes the language
		// with value 0. Fractions truncate, and no range check is made.
		UnityEngine.SystemLanguage o = (UnityEngine.SystemLanguage)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, o);
		return 1;
	}
}
