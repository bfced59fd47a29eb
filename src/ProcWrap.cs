/*
 * Exposes Proc to Lua: New takes one string, the four lifecycle methods each take only the
 * instance, and the type field can be read and written. Each callback reads its arguments from the
 * Lua stack, calls into Proc, and returns how many values it pushed. C# exceptions are turned into
 * Lua errors instead of crossing the native boundary.
 */
using System;
using LuaInterface;

public class ProcWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Proc), typeof(System.Object));
		L.RegFunction("OnEnter", OnEnter);
		L.RegFunction("OnLeave", OnLeave);
		L.RegFunction("OnUpdate", OnUpdate);
		L.RegFunction("OnFixedUpdate", OnFixedUpdate);
		L.RegFunction("New", _CreateProc);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("type", get_type, set_type);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateProc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Exactly one argument is accepted; zero arguments or two arguments fall to the throw
			// branch.
			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				Proc obj = new Proc(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Proc.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEnter(IntPtr L)
	{
		try
		{
			// All four lifecycle wrappers share this shape: the instance must be the only argument
			// (called as obj:OnEnter()), CheckObject rejects values that are not a Proc, and
			// nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 1);
			Proc obj = (Proc)ToLua.CheckObject<Proc>(L, 1);
			obj.OnEnter();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnLeave(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Proc obj = (Proc)ToLua.CheckObject<Proc>(L, 1);
			obj.OnLeave();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Proc obj = (Proc)ToLua.CheckObject<Proc>(L, 1);
			obj.OnUpdate();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnFixedUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Proc obj = (Proc)ToLua.CheckObject<Proc>(L, 1);
			obj.OnFixedUpdate();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		// o sits outside the try so the catch can pass along whatever was read, possibly null,
		// together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Proc obj = (Proc)o;
			string ret = obj.type;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Proc obj = (Proc)o;
			// Slot 1 holds the instance and slot 2 holds the new value.
			string arg0 = ToLua.CheckString(L, 2);
			obj.type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}
}
