/*
 * Exposes part of UnityEngine.Application to Lua: two static methods and five read-only static
 * properties. No instance is read from the stack; getters push the current static value directly,
 * and the methods check the argument count before calling through. Exceptions from any call are
 * converted to Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_ApplicationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Application), typeof(System.Object));
		L.RegFunction("Quit", Quit);
		L.RegFunction("RequestAdvertisingIdentifierAsync", RequestAdvertisingIdentifierAsync);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter leaves these properties read-only from Lua.
		L.RegVar("platform", get_platform, null);
		L.RegVar("persistentDataPath", get_persistentDataPath, null);
		L.RegVar("dataPath", get_dataPath, null);
		L.RegVar("streamingAssetsPath", get_streamingAssetsPath, null);
		L.RegVar("systemLanguage", get_systemLanguage, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Quit(IntPtr L)
	{
		try
		{
			// Quit accepts no arguments; any extra Lua argument fails the count check before the
			// application is asked to quit.
			ToLua.CheckArgsCount(L, 0);
			Application.Quit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestAdvertisingIdentifierAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The Lua function in slot 1 is converted to an AdvertisingIdentifierCallback
			// delegate, and the boolean returned by the request is pushed as the only result.
			Application.AdvertisingIdentifierCallback arg0 = (Application.AdvertisingIdentifierCallback)ToLua.CheckDelegate<Application.AdvertisingIdentifierCallback>(L, 1);
			bool o = Application.RequestAdvertisingIdentifierAsync(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_platform(IntPtr L)
	{
		// Static getters have no instance to report, so the catch uses the plain exception
		// overload without a nil-index message.
		try
		{
			ToLua.Push(L, Application.platform);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_persistentDataPath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Application.persistentDataPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dataPath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Application.dataPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_streamingAssetsPath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Application.streamingAssetsPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_systemLanguage(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Application.systemLanguage);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
