/*
 * Publishes LoadManagerUtils to Lua as a static table named LoadManagerUtils, holding four path
 * and byte helpers plus four static values. Only loadFromEditor can be assigned from Lua;
 * platformName, packagePath and dataPath are registered with a null setter and are read-only. Each
 * function checks the argument count and types before calling through. It then pushes the single
 * result back as a Lua string, boolean or byte buffer.
 */
using System;
using LuaInterface;

public class LoadManagerUtilsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("LoadManagerUtils");
		L.RegFunction("StandardizePath", StandardizePath);
		L.RegFunction("RemoveBOM", RemoveBOM);
		L.RegFunction("PathEquals", PathEquals);
		L.RegFunction("GetRealPath", GetRealPath);
		L.RegVar("loadFromEditor", get_loadFromEditor, set_loadFromEditor);
		L.RegVar("platformName", get_platformName, null);
		L.RegVar("packagePath", get_packagePath, null);
		L.RegVar("dataPath", get_dataPath, null);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StandardizePath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			string o = LoadManagerUtils.StandardizePath(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveBOM(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Both the argument and the result are byte arrays, so no text decoding or encoding
			// happens in this wrapper.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			byte[] o = LoadManagerUtils.RemoveBOM(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PathEquals(IntPtr L)
	{
		try
		{
			// Exactly two paths are required; the comparison itself is left to
			// LoadManagerUtils.PathEquals, and its boolean is pushed as the one result.
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			bool o = LoadManagerUtils.PathEquals(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRealPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			string o = LoadManagerUtils.GetRealPath(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loadFromEditor(IntPtr L)
	{
		try
		{
			// The static flag is read at call time, so Lua sees any change made from either C# or
			// Lua.
			LuaDLL.lua_pushboolean(L, LoadManagerUtils.loadFromEditor);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_platformName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, LoadManagerUtils.platformName);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_packagePath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, LoadManagerUtils.packagePath);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dataPath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, LoadManagerUtils.dataPath);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loadFromEditor(IntPtr L)
	{
		try
		{
			// The value is read from slot 2 and must be a boolean; luaL_checkboolean raises an
			// error otherwise, so a number such as 1 or 0 is not accepted and the flag keeps its
			// old value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			LoadManagerUtils.loadFromEditor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
