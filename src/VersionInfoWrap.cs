/*
 * Exposes VersionInfo to Lua through a zero-argument New and ten variables that read and write
 * static fields of VersionInfo. Because the fields are static, every instance and the class table
 * share the same values, and a write through any of them is seen by all and by C# readers. Getters
 * ignore the stack and push the current value; setters take the new value from stack index 2,
 * behind the object or table at index 1.
 */
using System;
using LuaInterface;

public class VersionInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(VersionInfo), typeof(System.Object));
		L.RegFunction("New", _CreateVersionInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each variable has both a getter and a setter, so all ten are writable from Lua and a
		// write changes process-wide state.
		L.RegVar("cppVersion", get_cppVersion, set_cppVersion);
		L.RegVar("coreVersion", get_coreVersion, set_coreVersion);
		L.RegVar("buildVersion", get_buildVersion, set_buildVersion);
		L.RegVar("bundleVersion", get_bundleVersion, set_bundleVersion);
		L.RegVar("resVersion", get_resVersion, set_resVersion);
		L.RegVar("urlConfigStr", get_urlConfigStr, set_urlConfigStr);
		L.RegVar("onlineVersionInfo", get_onlineVersionInfo, set_onlineVersionInfo);
		L.RegVar("localPatchVer", get_localPatchVer, set_localPatchVer);
		L.RegVar("onlinePatchVer", get_onlinePatchVer, set_onlinePatchVer);
		L.RegVar("dataVer", get_dataVer, set_dataVer);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateVersionInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// The registered variables do not live on this instance; they are reached through
				// the type.
				VersionInfo obj = new VersionInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: VersionInfo.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cppVersion(IntPtr L)
	{
		try
		{
			// Static read: index 1, the value being indexed, is never looked at.
			LuaDLL.lua_pushinteger(L, VersionInfo.cppVersion);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coreVersion(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, VersionInfo.coreVersion);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buildVersion(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, VersionInfo.buildVersion);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bundleVersion(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, VersionInfo.bundleVersion);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resVersion(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, VersionInfo.resVersion);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_urlConfigStr(IntPtr L)
	{
		try
		{
			// urlConfigStr and onlineVersionInfo are the two string variables; the other eight go
			// out through lua_pushinteger.
			LuaDLL.lua_pushstring(L, VersionInfo.urlConfigStr);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onlineVersionInfo(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, VersionInfo.onlineVersionInfo);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_localPatchVer(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, VersionInfo.localPatchVer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onlinePatchVer(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, VersionInfo.onlinePatchVer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dataVer(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, VersionInfo.dataVer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cppVersion(IntPtr L)
	{
		try
		{
			// The number is truncated toward zero before storing: 3.7 stores 3 and -3.7 stores -3;
			// a value luaL_checknumber cannot read as a number raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Writes the static field, so the change is visible through every VersionInfo at once.
			VersionInfo.cppVersion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coreVersion(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			VersionInfo.coreVersion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buildVersion(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			VersionInfo.buildVersion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bundleVersion(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			VersionInfo.bundleVersion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resVersion(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			VersionInfo.resVersion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_urlConfigStr(IntPtr L)
	{
		try
		{
			// String setters do no format check: whatever string Lua passes at index 2 is stored
			// as is.
			string arg0 = ToLua.CheckString(L, 2);
			VersionInfo.urlConfigStr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onlineVersionInfo(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			VersionInfo.onlineVersionInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_localPatchVer(IntPtr L)
	{
		try
		{
			// Same truncation as cppVersion: localPatchVer = 2.9 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			VersionInfo.localPatchVer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onlinePatchVer(IntPtr L)
	{
		try
		{
			// A numeric string such as "5" also passes luaL_checknumber and stores 5.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			VersionInfo.onlinePatchVer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dataVer(IntPtr L)
	{
		try
		{
			// dataVer follows the same rule: a fractional Lua number loses its fraction.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			VersionInfo.dataVer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
