/*
 * Lets Lua work with a LoadTask it is handed, since no New is registered. Lua can destroy the
 * task, compare its path, step it with MoveNext and Reset, and read or write its fields. resource,
 * resourceType, path and source can be assigned, while progress, error, isDone and Current have no
 * setters and are read-only. Methods check the argument count and the receiver's type in slot 1,
 * whereas property accessors just cast whatever is in slot 1. Any failure becomes a Lua error
 * naming the property that was being indexed.
 */
using System;
using LuaInterface;

public class LoadTaskWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LoadTask), typeof(System.Object));
		L.RegFunction("Destroy", Destroy);
		L.RegFunction("PathEquals", PathEquals);
		L.RegFunction("MoveNext", MoveNext);
		L.RegFunction("Reset", Reset);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("resource", get_resource, set_resource);
		L.RegVar("resourceType", get_resourceType, set_resourceType);
		L.RegVar("path", get_path, set_path);
		L.RegVar("source", get_source, set_source);
		L.RegVar("progress", get_progress, null);
		L.RegVar("error", get_error, null);
		L.RegVar("isDone", get_isDone, null);
		L.RegVar("Current", get_Current, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LoadTask obj = (LoadTask)ToLua.CheckObject<LoadTask>(L, 1);
			// Destroy takes only the receiver and returns nothing; this wrapper does not stop
			// later property reads on the same task.
			obj.Destroy();
			return 0;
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
			// Three slots are required: the task, a path string and a LoadSource value, which
			// CheckObject rejects when it is not of that enum type.
			ToLua.CheckArgsCount(L, 3);
			LoadTask obj = (LoadTask)ToLua.CheckObject<LoadTask>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			LoadSource arg1 = (LoadSource)ToLua.CheckObject(L, 3, typeof(LoadSource));
			bool o = obj.PathEquals(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveNext(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LoadTask obj = (LoadTask)ToLua.CheckObject<LoadTask>(L, 1);
			// The boolean from MoveNext is the only result; the task's state after the step is
			// read through separate properties such as progress and isDone.
			bool o = obj.MoveNext();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LoadTask obj = (LoadTask)ToLua.CheckObject<LoadTask>(L, 1);
			// Reset returns nothing to Lua, so its effect shows only through later property reads.
			obj.Reset();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoadTask obj = (LoadTask)o;
			UnityEngine.Object ret = obj.resource;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resourceType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoadTask obj = (LoadTask)o;
			System.Type ret = obj.resourceType;
			// The Type object itself is pushed, so Lua holds a System.Type rather than a type name
			// string.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_path(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoadTask obj = (LoadTask)o;
			string ret = obj.path;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index path on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_source(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoadTask obj = (LoadTask)o;
			LoadSource ret = obj.source;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index source on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_progress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoadTask obj = (LoadTask)o;
			float ret = obj.progress;
			// The float progress becomes a Lua number, widened to double.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index progress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_error(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoadTask obj = (LoadTask)o;
			string ret = obj.error;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index error on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isDone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoadTask obj = (LoadTask)o;
			// isDone is read fresh on every access, so polling it from Lua reflects the task's
			// current state.
			bool ret = obj.isDone;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDone on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Current(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoadTask obj = (LoadTask)o;
			// Current is typed object, so it goes through the general push path and can arrive in
			// Lua as any type.
			object ret = obj.Current;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Current on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_resource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoadTask obj = (LoadTask)o;
			// The new resource must be a UnityEngine.Object; anything else fails CheckObject
			// before the assignment, leaving the field unchanged.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 2);
			obj.resource = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_resourceType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoadTask obj = (LoadTask)o;
			// CheckMonoType expects a System.Type in slot 2, and a failed check raises an error
			// before the assignment.
			System.Type arg0 = ToLua.CheckMonoType(L, 2);
			obj.resourceType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_path(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoadTask obj = (LoadTask)o;
			// A failed string check throws before the assignment, so path keeps its old value.
			string arg0 = ToLua.CheckString(L, 2);
			obj.path = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index path on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_source(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoadTask obj = (LoadTask)o;
			// The value is checked as a LoadSource enum, matching what LoadSourceWrap pushes, such
			// as LoadSource.Package.
			LoadSource arg0 = (LoadSource)ToLua.CheckObject(L, 2, typeof(LoadSource));
			obj.source = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index source on a nil value");
		}
	}
}
