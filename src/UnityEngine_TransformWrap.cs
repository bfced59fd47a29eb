/*
 * Exposes part of Transform to Lua: parenting, direction conversion, world and local position, and
 * the world-to-local matrix. Component is registered as the base. The two methods validate their
 * arguments with CheckArgsCount and CheckObject. The property accessors read their target with an
 * unchecked ToObject, and any failure, including a nil target, goes to toluaL_exception together
 * with a nil-index message.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_TransformWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Transform), typeof(Component));
		L.RegFunction("SetParent", SetParent);
		L.RegFunction("TransformDirection", TransformDirection);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter. worldToLocalMatrix gets null, so Lua can read
		// it but not assign it.
		L.RegVar("position", get_position, set_position);
		L.RegVar("localPosition", get_localPosition, set_localPosition);
		L.RegVar("parent", get_parent, set_parent);
		L.RegVar("worldToLocalMatrix", get_worldToLocalMatrix, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetParent(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: the transform and the new parent. CheckObject
			// rejects a value of the wrong type before SetParent runs.
			ToLua.CheckArgsCount(L, 2);
			Transform obj = (Transform)ToLua.CheckObject<Transform>(L, 1);
			Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 2);
			obj.SetParent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TransformDirection(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Transform obj = (Transform)ToLua.CheckObject<Transform>(L, 1);
			// The direction in slot 2 is converted from local to world space by rotation only. The
			// result is pushed as a new value.
			Vector3 arg0 = ToLua.ToVector3(L, 2);
			Vector3 o = obj.TransformDirection(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_position(IntPtr L)
	{
		// o is kept outside the try so the catch can hand it to toluaL_exception along with the
		// nil-index message. It stays null if slot 1 could not be read.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Vector3 is a struct, so Lua receives a snapshot. Changing it does not move the
			// transform until it is assigned back through set_position.
			Vector3 ret = ((Transform)o).position;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_localPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vector3 ret = ((Transform)o).localPosition;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_parent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// For a root transform, parent is null, and that null is what gets pushed.
			Transform ret = ((Transform)o).parent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_worldToLocalMatrix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Matrix4x4 ret = ((Transform)o).worldToLocalMatrix;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index worldToLocalMatrix on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_position(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Transform obj = (Transform)o;
			// Slot 1 is the transform being indexed and slot 2 is the new vector. The setter
			// returns 0 because an assignment yields no Lua results.
			Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.position = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_localPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Transform obj = (Transform)o;
			Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.localPosition = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_parent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Transform obj = (Transform)o;
			// Unlike the target, the new parent goes through CheckObject, so a value that is not a
			// Transform fails before the assignment.
			Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 2);
			obj.parent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parent on a nil value");
		}
	}

	/// <summary>
	/// Casting to UnityEngine.Object picks Unity's == overload, under which a destroyed transform
	/// equals a null reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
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
}
