/*
 * Publishes a static Lua library named Debug that forwards single messages to Unity's Log,
 * LogWarning and LogError, and exposes unityLogger as a read-only value.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_DebugWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Debug");
		L.RegFunction("Log", Log);
		L.RegFunction("LogWarning", LogWarning);
		L.RegFunction("LogError", LogError);
		L.RegVar("unityLogger", get_unityLogger, null);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Log(IntPtr L)
	{
		try
		{
			// Exactly one argument. ToVarObject accepts any Lua value, so tables and numbers also
			// reach Debug.Log as a C# object, and the call returns 0 results.
			ToLua.CheckArgsCount(L, 1);
			object arg0 = ToLua.ToVarObject(L, 1);
			Debug.Log(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogWarning(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			object arg0 = ToLua.ToVarObject(L, 1);
			Debug.LogWarning(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogError(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			object arg0 = ToLua.ToVarObject(L, 1);
			Debug.LogError(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_unityLogger(IntPtr L)
	{
		try
		{
			// No receiver is read because unityLogger is static; the logger is pushed as a plain
			// object.
			ToLua.PushObject(L, Debug.unityLogger);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
