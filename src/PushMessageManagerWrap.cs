/*
 * Publishes the static PushMessageManager as a global Lua table of functions plus a Token
 * property. Each wrapper checks the exact argument count, forwards to the static member, and
 * returns the number of values it pushed. Init and Destroy take nothing and return nothing.
 */
using System;
using LuaInterface;

public class PushMessageManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("PushMessageManager");
		L.RegFunction("Init", Init);
		L.RegFunction("Destroy", Destroy);
		L.RegFunction("Subscribe", Subscribe);
		L.RegFunction("Unsubscribe", Unsubscribe);
		L.RegVar("Token", get_Token, set_Token);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			PushMessageManager.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			PushMessageManager.Destroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Subscribe(IntPtr L)
	{
		try
		{
			// Both arguments are required, a string and then a Lua function; a missing or wrongly
			// typed argument raises a Lua error before the manager is called.
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
			PushMessageManager.Subscribe(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Unsubscribe(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
			PushMessageManager.Unsubscribe(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Token(IntPtr L)
	{
		try
		{
			// There is no argument check here: anything on the stack is ignored and the current
			// Token is pushed as a single string.
			LuaDLL.lua_pushstring(L, PushMessageManager.Token);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Token(IntPtr L)
	{
		try
		{
			// The new value is read from slot 2; slot 1 is not read.
			string arg0 = ToLua.CheckString(L, 2);
			PushMessageManager.Token = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
