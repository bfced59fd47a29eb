/*
 * Gives Lua a static Time table holding four of Unity's clock values. Each getter pushes one value
 * and returns 1 result. Only timeScale has a setter, so it is the only entry Lua can assign.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_TimeWrap
{
	public static void Register(LuaState L)
	{
		// Entries must be registered between BeginStaticLibs and EndStaticLibs. A null setter
		// leaves that entry read-only from Lua.
		L.BeginStaticLibs("Time");
		L.RegVar("realtimeSinceStartup", get_realtimeSinceStartup, null);
		L.RegVar("unscaledDeltaTime", get_unscaledDeltaTime, null);
		L.RegVar("timeScale", get_timeScale, set_timeScale);
		L.RegVar("frameCount", get_frameCount, null);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_realtimeSinceStartup(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Time.realtimeSinceStartup);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_unscaledDeltaTime(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Time.unscaledDeltaTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timeScale(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Time.timeScale);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_frameCount(IntPtr L)
	{
		try
		{
			// frameCount is pushed with lua_pushinteger, not lua_pushnumber, so Lua receives a
			// whole number.
			LuaDLL.lua_pushinteger(L, Time.frameCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timeScale(IntPtr L)
	{
		try
		{
			// The new value is taken from slot 2. luaL_checknumber raises a Lua error for a
			// non-number, and the double is narrowed to float, so 0.1 arrives as the nearest
			// float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Time.timeScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
