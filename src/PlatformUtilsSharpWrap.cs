/*
 * Exposes the PlatformUtilsSharp helpers to Lua, registered with UnityEngine.MonoBehaviour as the
 * base. Every function except the Instance accessors is static, so no self sits at stack index 1:
 * arguments start at index 1, and Lua calls them with dot syntax. Functions with no parameters
 * still check for a count of zero, so passing any value raises a Lua error. TrackEvent is the one
 * overloaded call, and it is chosen by argument count.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class PlatformUtilsSharpWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlatformUtilsSharp), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("OpenUrl", OpenUrl);
		L.RegFunction("QuitGame", QuitGame);
		L.RegFunction("GetLocalLanguage", GetLocalLanguage);
		L.RegFunction("GetSystemLanguage", GetSystemLanguage);
		L.RegFunction("IsShowDownloadPrompt", IsShowDownloadPrompt);
		L.RegFunction("GetAdid", GetAdid);
		L.RegFunction("TrackEvent", TrackEvent);
		L.RegFunction("Rate", Rate);
		L.RegFunction("ContactUs", ContactUs);
		L.RegFunction("IsNotchDevice", IsNotchDevice);
		L.RegFunction("GetVersion", GetVersion);
		L.RegFunction("InitAppsFlyer", InitAppsFlyer);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, set_Instance);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenUrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The string is passed to OpenUrl unchanged; this callback adds no validation of its
			// own.
			string arg0 = ToLua.CheckString(L, 1);
			PlatformUtilsSharp.OpenUrl(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QuitGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			PlatformUtilsSharp.QuitGame();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLocalLanguage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = PlatformUtilsSharp.GetLocalLanguage();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSystemLanguage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The SystemLanguage result goes through the ToLua.Push overload for that enum rather
			// than being converted to a string here.
			UnityEngine.SystemLanguage o = PlatformUtilsSharp.GetSystemLanguage();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsShowDownloadPrompt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool o = PlatformUtilsSharp.IsShowDownloadPrompt();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAdid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = PlatformUtilsSharp.GetAdid();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrackEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A count of 1 is the event name only, and 2 adds a Dictionary<string, string>. Zero,
			// or three or more arguments, raise the invalid-arguments error.
			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				PlatformUtilsSharp.TrackEvent(arg0);
				return 0;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// CheckObject requires an actual Dictionary<string, string> object at index 2, so
				// a plain Lua table fails the check.
				Dictionary<string, string> arg1 = (Dictionary<string, string>)ToLua.CheckObject<Dictionary<string, string>>(L, 2);
				PlatformUtilsSharp.TrackEvent(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlatformUtilsSharp.TrackEvent");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Rate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			PlatformUtilsSharp.Rate();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ContactUs(IntPtr L)
	{
		try
		{
			// Three strings at indices 1 to 3 are required, in the order ContactUs declares them.
			// The count check runs first, so a missing string fails before any conversion.
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			PlatformUtilsSharp.ContactUs(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsNotchDevice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool o = PlatformUtilsSharp.IsNotchDevice();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = PlatformUtilsSharp.GetVersion();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitAppsFlyer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			PlatformUtilsSharp.InitAppsFlyer(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object, which PlatformUtilsSharp is as a
			// MonoBehaviour. The comparison uses Unity's overloaded ==, so a destroyed instance
			// compares as null.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// The static Instance is read on each access, so Lua gets whichever instance is
			// assigned at that moment.
			ToLua.Push(L, PlatformUtilsSharp.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		try
		{
			// The new value is read from index 2, and index 1 is not read. CheckObject rejects a
			// value of a type other than PlatformUtilsSharp.
			PlatformUtilsSharp arg0 = (PlatformUtilsSharp)ToLua.CheckObject<PlatformUtilsSharp>(L, 2);
			PlatformUtilsSharp.Instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
