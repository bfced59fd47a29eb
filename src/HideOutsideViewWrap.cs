/*
 * Gives Lua read and write access to three fields of the HideOutsideView component: the camera,
 * the target object and a Vector2 margin rate. Each accessor takes the component from slot 1
 * without a type check and casts it. A wrong or missing receiver surfaces as an exception, which
 * is turned into a Lua error carrying the matching "attempt to index" message. Setters take the
 * new value from slot 2 and return no results.
 */
using System;
using LuaInterface;

public class HideOutsideViewWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HideOutsideView), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("viewCamera", get_viewCamera, set_viewCamera);
		L.RegVar("target", get_target, set_target);
		L.RegVar("marginRate", get_marginRate, set_marginRate);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == operator also reports a destroyed object as equal to null,
			// so a destroyed component compares equal to nil here.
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
	static int get_viewCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HideOutsideView obj = (HideOutsideView)o;
			UnityEngine.Camera ret = obj.viewCamera;
			// Camera is a sealed type, so it is pushed by its static type without looking up the
			// runtime type.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index viewCamera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_target(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HideOutsideView obj = (HideOutsideView)o;
			UnityEngine.GameObject ret = obj.target;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_marginRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HideOutsideView obj = (HideOutsideView)o;
			// Vector2 is a struct, so Lua receives a copy; changing it in Lua leaves the component
			// unchanged until the value is assigned back through set_marginRate.
			UnityEngine.Vector2 ret = obj.marginRate;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index marginRate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_viewCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HideOutsideView obj = (HideOutsideView)o;
			// CheckObject raises an error when slot 2 holds something other than a Camera, before
			// the field is touched.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.viewCamera = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index viewCamera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_target(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HideOutsideView obj = (HideOutsideView)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.target = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_marginRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HideOutsideView obj = (HideOutsideView)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.marginRate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index marginRate on a nil value");
		}
	}
}
