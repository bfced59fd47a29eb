/*
 * Exposes TrackManager.TrackEvent to Lua as a static library function. The wrapper picks an
 * overload by the number of Lua arguments: two (a string and an integer) or three (adding a
 * string-to-string dictionary); any other count raises a Lua error naming the method.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class TrackManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("TrackManager");
		L.RegFunction("TrackEvent", TrackEvent);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrackEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// The Lua number is cast to int, so a fractional value such as 3.7 is truncated to
				// 3.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				TrackManager.TrackEvent(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Dictionary<string, string> arg2 = (Dictionary<string, string>)ToLua.CheckObject<Dictionary<string, string>>(L, 3);
				TrackManager.TrackEvent(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: TrackManager.TrackEvent");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
