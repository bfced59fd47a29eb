/*
 * Exposes AndroidTapticManager to Lua through ToLua: Register declares the Lua class and binds a
 * constructor, a static HapticFeedback call and tostring to the two callbacks below.
 */
using System;
using LuaInterface;

public class AndroidTapticManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AndroidTapticManager), typeof(System.Object));
		L.RegFunction("HapticFeedback", HapticFeedback);
		L.RegFunction("New", _CreateAndroidTapticManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
        L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAndroidTapticManager(IntPtr L)
	{
		try
		{
			if(LuaDLL.lua_gettop(L) == 0)
			{
				AndroidTapticManager obj = new AndroidTapticManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AndroidTapticManager.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HapticFeedback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Pushes the boolean result, so the Lua side always gets exactly one return value.
			bool o = AndroidTapticManager.HapticFeedback();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
