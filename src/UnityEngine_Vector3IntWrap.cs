/*
 * Exposes Vector3Int to Lua with a New constructor, __tostring and read-only x, y and z. New
 * requires exactly three numbers and pushes the built vector as a value. Each getter unboxes the
 * vector at stack index 1 and pushes one component as an integer.
 */
using System;
using LuaInterface;

public class UnityEngine_Vector3IntWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Vector3Int), null);
		L.RegFunction("New", _CreateUnityEngine_Vector3Int);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The setter is null, so these components can only be read from Lua, never assigned.
		L.RegVar("x", get_x, null);
		L.RegVar("y", get_y, null);
		L.RegVar("z", get_z, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Vector3Int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				// Lua numbers are truncated toward zero by the int cast: New(1.9, -1.9, 2) gives
				// (1, -1, 2).
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3Int obj = new UnityEngine.Vector3Int(arg0, arg1, arg2);
				ToLua.PushValue(L, obj);
				return 1;
			}
			else
			{
				// Any other count, zero included, raises a Lua error naming the constructor.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Vector3Int.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_x(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Unboxing fails if index 1 is nil or not a Vector3Int; the catch then passes o and a
			// nil-index message to toluaL_exception.
			UnityEngine.Vector3Int obj = (UnityEngine.Vector3Int)o;
			int ret = obj.x;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index x on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_y(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Vector3Int obj = (UnityEngine.Vector3Int)o;
			int ret = obj.y;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index y on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_z(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Vector3Int obj = (UnityEngine.Vector3Int)o;
			int ret = obj.z;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index z on a nil value");
		}
	}
}
