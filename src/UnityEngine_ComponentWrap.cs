/*
 * Exposes Component to Lua under UnityEngine.Object with a GetComponent method, read-only
 * gameObject and transform properties, and Unity-object equality. Methods validate their arguments
 * with Check calls and fail through toluaL_exception. The property getters cast slot 1 without a
 * prior type check, so a wrong receiver surfaces as a cast failure reported with a nil-index
 * message.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_ComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Component), typeof(UnityEngine.Object));
		L.RegFunction("GetComponent", GetComponent);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("gameObject", get_gameObject, null);
		L.RegVar("transform", get_transform, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponent(IntPtr L)
	{
		try
		{
			// Exactly two arguments: the component itself as self, then a type object resolved by
			// CheckMonoType. Unity's GetComponent gives null when the GameObject has no component
			// of that type.
			ToLua.CheckArgsCount(L, 2);
			Component obj = (Component)ToLua.CheckObject<Component>(L, 1);
			Type arg0 = ToLua.CheckMonoType(L, 2);
			Component o = obj.GetComponent(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gameObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameObject ret = ((Component)o).gameObject;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_transform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Transform ret = ((Component)o).transform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index transform on a nil value");
		}
	}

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
