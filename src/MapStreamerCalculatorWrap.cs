/*
 * Exposes MapStreamerCalculator.DoCalculateMapBlockVisibility to Lua, taking a camera, two
 * integers and a float and returning its Boolean array.
 */
using System;
using LuaInterface;

public class MapStreamerCalculatorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("MapStreamerCalculator");
		L.RegFunction("DoCalculateMapBlockVisibility", new LuaCSFunction(DoCalculateMapBlockVisibility));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoCalculateMapBlockVisibility(IntPtr L)
	{
		try
		{
			// Exactly four arguments are required.
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(UnityEngine.Camera));
			// The casts truncate Lua numbers, so 2.7 becomes 2 for either integer argument.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			Boolean[] o = MapStreamerCalculator.DoCalculateMapBlockVisibility(arg0, arg1, arg2, arg3);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
