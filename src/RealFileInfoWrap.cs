/*
 * Exposes RealFileInfo to Lua as a plain object with a no-argument constructor and three
 * read-write fields: a path string and two 64-bit integers. Getters take the instance from slot 1,
 * and setters also take the value from slot 2. The cast to RealFileInfo throws for any other
 * object, and that exception becomes a Lua error.
 */
using System;
using LuaInterface;

public class RealFileInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RealFileInfo), typeof(System.Object));
		L.RegFunction("New", _CreateRealFileInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("absolutePath", get_absolutePath, set_absolutePath);
		L.RegVar("offset", get_offset, set_offset);
		L.RegVar("size", get_size, set_size);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateRealFileInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a bare New() is accepted; the fields are filled in afterwards through the
			// setters.
			if (count == 0)
			{
				RealFileInfo obj = new RealFileInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RealFileInfo.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_absolutePath(IntPtr L)
	{
		// Declared before the try so the catch can report a nil receiver with the message for this
		// field.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealFileInfo obj = (RealFileInfo)o;
			string ret = obj.absolutePath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index absolutePath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_offset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealFileInfo obj = (RealFileInfo)o;
			long ret = obj.offset;
			// The value is pushed through tolua's int64 path rather than as a Lua number, which
			// keeps values above 2^53 exact; 9007199254740993 would round to 9007199254740992 as a
			// double.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_size(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealFileInfo obj = (RealFileInfo)o;
			long ret = obj.size;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_absolutePath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealFileInfo obj = (RealFileInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.absolutePath = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index absolutePath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_offset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealFileInfo obj = (RealFileInfo)o;
			// tolua_checkint64 reads the value back as a 64-bit integer, the counterpart of the
			// push in the getters, and raises a Lua error for a value it cannot convert.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.offset = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_size(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealFileInfo obj = (RealFileInfo)o;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.size = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}
}
