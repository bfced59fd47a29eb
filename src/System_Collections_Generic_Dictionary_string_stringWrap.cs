/*
 * Exposes Dictionary<string,string> to Lua as Dictionary_string_string, with New, Add, item get
 * and set, a this indexer and a read-only Count. get_Item and set_Item serve both as named
 * functions and as the targets of the this binding, so changing how they handle arguments changes
 * both paths. Keys and values are checked as strings on the way in.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class System_Collections_Generic_Dictionary_string_stringWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Dictionary<string, string>), typeof(object), "Dictionary_string_string");
		L.RegFunction("get_Item", get_Item);
		L.RegFunction("set_Item", set_Item);
		L.RegFunction("Add", Add);
		L.RegFunction("New", _CreateSystem_Collections_Generic_Dictionary_string_string);
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Count", get_Count, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_Dictionary_string_string(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Dictionary<string, string> obj = new Dictionary<string, string>();
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.Dictionary<string,string>.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _this(IntPtr L)
	{
		try
		{
			// Copies the dictionary to the top of the stack so tolua_bindthis can attach get_Item
			// and set_Item to it; the returned value routes indexing through those two functions.
			LuaDLL.lua_pushvalue(L, 1);
			LuaDLL.tolua_bindthis(L, get_Item, set_Item);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Dictionary<string, string> obj = (Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(Dictionary<string, string>));
			string arg0 = ToLua.CheckString(L, 2);
			// The indexer throws KeyNotFoundException for a missing key, so reading an absent key
			// raises a Lua error rather than returning nil.
			string o = obj[arg0];
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Dictionary<string, string> obj = (Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(Dictionary<string, string>));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// Assigning through the indexer adds a new key or overwrites an existing one, unlike
			// Add.
			obj[arg0] = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Dictionary<string, string> obj = (Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(Dictionary<string, string>));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// Add throws ArgumentException when the key already exists, so a second Add with the
			// same key raises a Lua error; set_Item overwrites instead.
			obj.Add(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Dictionary<string, string> obj = (Dictionary<string, string>)o;
			int ret = obj.Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}
}
